/*
 * Maps a pattern text and a match type onto one text box and three radio buttons, which a caller
 * sets before showing the dialog and reads back after OK.
 */
using draranor.enums;

namespace draranor
{
    /// <summary>
    /// Asks for one or more file name patterns (joined by ';') and how they are matched.
    /// </summary>
    public partial class DlgFilenamePattern : BaseForm
    {
        public DlgFilenamePattern()
        {
            InitializeComponent();
        }

        public string DlgPattern
        {
            get { return wndTextPattern.Text; }
            set { wndTextPattern.Text = value; }
        }

        public PatternMatchType DlgMatchType
        {
            get
            {
                // Regex is tested first, then wildcards; any other state, including none checked,
                // reads as EXACT.
                if (wndRadioRegex.Checked)
                    return PatternMatchType.REGEX;
                if (wndRadioWildcards.Checked)
                    return PatternMatchType.WILDCARS;
                return PatternMatchType.EXACT;
            }
            set
            {
                // Each button is set from its own comparison, so a value other than the three
                // leaves all unchecked, which the getter reports as EXACT.
                wndRadioExact.Checked = value == PatternMatchType.EXACT;
                wndRadioWildcards.Checked = value == PatternMatchType.WILDCARS;
                wndRadioRegex.Checked = value == PatternMatchType.REGEX;
            }
        }
    }
}
