/*
 * Implements the rule editor dialog: its tabs collect folders, a time filter, a file filter, an
 * action and a name, and the public DlgRule property turns them into a RuleDesc or loads one back
 * into the controls. Small nested wrapper classes put enum values into combo boxes with display
 * text and value-based equality, so the private Dlg* setters can select an entry by building a new
 * wrapper. Event handlers keep each radio group exclusive, using the shared eventsHandlerSkip
 * guard, and enable only the inputs of the chosen mode. The caller assigns DlgRule on a fresh
 * dialog before showing it and reads it after OK. On OK, This_FormClosing validates the input and
 * keeps the dialog open on the first problem, and the parsing in the Dlg* getters relies on those
 * checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using draranor.desc;
using draranor.enums;
using NLog;

namespace draranor
{
    public partial class DlgWizard : BaseForm
    {
        #region private classes
        /// <summary>
        /// Entry type for both older/newer combos. The combo box displays ToString, and the
        /// value-based Equals lets the DlgTime setter select an entry by passing a new wrapper
        /// instead of the instance held in Items.
        /// </summary>
        public class OlderNewerTypeItem
        {
            public OlderNewerTypeItem( OlderNewerType type )
            {
                Value = type;
            }

            public OlderNewerType Value { get; private set; }

            public override string ToString()
            {
                // Display text comes entirely from OlderNewerTypeExt; unlike PeriodTypeItem and
                // TimeMatchTypeItem, no suffix is added.
                return OlderNewerTypeExt.ToString( Value );
            }

            public override bool Equals( object obj )
            {
                // For any other type of object this falls back to reference equality, so comparing
                // with a bare OlderNewerType value gives false.
                if( !( obj is OlderNewerTypeItem ) )
                    return base.Equals( obj );

                OlderNewerTypeItem item = ( OlderNewerTypeItem ) obj;
                return Value.Equals( item.Value );
            }

            public override int GetHashCode()
            {
                // The hash follows the wrapped enum, so two wrappers that are Equal also hash
                // alike.
                return Value.GetHashCode();
            }
        }

        /// <summary>
        /// Entry type for the period unit combo in the 'than X' row. It follows the same
        /// value-equality pattern, so the DlgTime setter can select a unit by value.
        /// </summary>
        public class PeriodTypeItem
        {
            public PeriodTypeItem( PeriodType type )
            {
                Value = type;
            }

            public PeriodType Value { get; private set; }

            public override string ToString()
            {
                // The "(s)" suffix is appended to whatever PeriodTypeExt returns, so a single
                // label serves both singular and plural counts.
                return PeriodTypeExt.ToString( Value ) + "(s)";
            }

            public override bool Equals( object obj )
            {
                if( obj is PeriodTypeItem )
                    return Value.Equals( ( ( PeriodTypeItem ) obj ).Value );

                return base.Equals( obj );
            }

            public override int GetHashCode()
            {
                return Value.GetHashCode();
            }
        }

        /// <summary>
        /// Entry type for the combo in the 'between' row; DlgTime copies its Value into
        /// AreArentType.
        /// </summary>
        public class AreArentTypeItem
        {
            public AreArentTypeItem( AreArentType type )
            {
                Value = type;
            }

            public AreArentType Value { get; private set; }

            public override string ToString()
            {
                return AreArentTypeExt.ToString( Value );
            }

            public override bool Equals( object obj )
            {
                if( obj is AreArentTypeItem )
                    return Value.Equals( ( ( AreArentTypeItem ) obj ).Value );

                return base.Equals( obj );
            }

            public override int GetHashCode()
            {
                return Value.GetHashCode();
            }
        }

        /// <summary>
        /// Entry type for the 'match files by' combo. DlgTime reads it in every time mode, not only
        /// in one row.
        /// </summary>
        public class TimeMatchTypeItem
        {
            public TimeMatchTypeItem( TimeMatchType type )
            {
                Value = type;
            }

            public TimeMatchType Value { get; private set; }

            public override string ToString()
            {
                // The " time" suffix is added to the text from TimeMatchTypeExt for display only;
                // Equals and the stored Value ignore it.
                return TimeMatchTypeExt.ToString( Value ) + " time";
            }

            public override bool Equals( object obj )
            {
                if( obj is TimeMatchTypeItem )
                    return Value.Equals( ( ( TimeMatchTypeItem ) obj ).Value );

                return base.Equals( obj );
            }

            public override int GetHashCode()
            {
                return Value.GetHashCode();
            }
        }

        /// <summary>
        /// Entry type for the greater/less combo on the Files tab.
        /// </summary>
        public class CompareTypeComboItem
        {
            public CompareTypeComboItem( CompareType type )
            {
                Value = type;
            }

            public CompareType Value { get; private set; }

            public override string ToString()
            {
                return CompareTypeExt.ToString( Value );
            }

            public override bool Equals( object obj )
            {
                // The operands are the other way round from the sibling classes, but enum equality
                // is symmetric, so the result is the same.
                if( obj is CompareTypeComboItem )
                    return ( ( CompareTypeComboItem ) obj ).Value.Equals( Value );

                return base.Equals( obj );
            }

            public override int GetHashCode()
            {
                return Value.GetHashCode();
            }
        }

        /// <summary>
        /// Entry type for the size unit combo. Its labels are written inline here instead of coming
        /// from an extension class.
        /// </summary>
        public class FileSizeTypeComboItem
        {
            public FileSizeTypeComboItem( FileSizeUnitType type )
            {
                Value = type;
            }

            public FileSizeUnitType Value { get; private set; }

            public override string ToString()
            {
                // KB is shown in lower case as "kB". Any enum value not listed falls back to its
                // enum name.
                switch( Value )
                {
                    case FileSizeUnitType.B:
                        return "B";
                    case FileSizeUnitType.GB:
                        return "GB";
                    case FileSizeUnitType.KB:
                        return "kB";
                    case FileSizeUnitType.MB:
                        return "MB";
                    default:
                        return Value.ToString();
                }
            }

            public override bool Equals( object obj )
            {
                if( obj is FileSizeTypeComboItem )
                    return ( ( FileSizeTypeComboItem ) obj ).Value.Equals( Value );

                return base.Equals( obj );
            }

            public override int GetHashCode()
            {
                return Value.GetHashCode();
            }
        }
        #endregion private classes

        #region members
        /// <summary>
        /// Every catch block in this class writes to this logger, so an exception in a handler is
        /// logged and does not reach the message loop.
        /// </summary>
        private NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();
        private string ruleId = null; // id of rule being edited; null in case of new rule
        /// <summary>
        /// Shared by OnRadioTime_CheckedChanged and OnRadioFiles_CheckedChanged. While it is true,
        /// the Checked assignments those handlers make still raise CheckedChanged, but the nested
        /// calls return at once instead of recursing.
        /// </summary>
        private bool eventsHandlerSkip = false;
        #endregion members

        #region class implementation
        public DlgWizard()
        {
            // InitializeComponent has to run first because it creates every control that the lines
            // below fill.
            InitializeComponent();
            // Mono moves the right-anchored buttons out of the tab pages when it rescales the
            // form for the font set in BaseForm.OnLoad; without autoscaling they stay in view.
            if( Type.GetType( "Mono.Runtime" ) != null )
                AutoScaleMode = AutoScaleMode.None;

            // populate combo Time > Newer/Older-> 'newer x' (1st combo)
            wndComboOlderNewerThanX.Items.Add( new OlderNewerTypeItem( OlderNewerType.OLDER ) );
            // The add order fixes the indices, and SelectedIndex 0 makes OLDER the default for a
            // new rule.
            wndComboOlderNewerThanX.Items.Add( new OlderNewerTypeItem( OlderNewerType.NEWER ) );
            wndComboOlderNewerThanX.SelectedIndex = 0;

            // populate combo Time > Newer/Older -> 'newer x' (2nd combo)
            wndComboOlderNewerThanDate.Items.Add( new OlderNewerTypeItem( OlderNewerType.OLDER ) );
            wndComboOlderNewerThanDate.Items.Add( new OlderNewerTypeItem( OlderNewerType.NEWER ) );
            wndComboOlderNewerThanDate.SelectedIndex = 0;

            // populate combo Time > 'this-these value(s)'
            wndComboOlderNewerPeriod.Items.Add( new PeriodTypeItem( PeriodType.SECOND ) );
            wndComboOlderNewerPeriod.Items.Add( new PeriodTypeItem( PeriodType.MINUTE ) );
            wndComboOlderNewerPeriod.Items.Add( new PeriodTypeItem( PeriodType.HOUR ) );
            wndComboOlderNewerPeriod.Items.Add( new PeriodTypeItem( PeriodType.DAY ) );
            wndComboOlderNewerPeriod.Items.Add( new PeriodTypeItem( PeriodType.MONTH ) );
            wndComboOlderNewerPeriod.Items.Add( new PeriodTypeItem( PeriodType.YEAR ) );
            // Index 3 is DAY in the order added (SECOND, MINUTE, HOUR, DAY, MONTH, YEAR). With
            // OLDER and the designer's default text "30", a new rule starts as 'older than 30
            // days'.
            wndComboOlderNewerPeriod.SelectedIndex = 3;

            // between combo
            wndComboOlderNewerBetween.Items.Add( new AreArentTypeItem( AreArentType.ARE ) );
            wndComboOlderNewerBetween.Items.Add( new AreArentTypeItem( AreArentType.ARENT ) );
            wndComboOlderNewerBetween.SelectedIndex = 0;

            // match files by combo
            wndComboMatchBy.Items.Add( new TimeMatchTypeItem( TimeMatchType.MODIFICATION_TIME ) );
            wndComboMatchBy.Items.Add( new TimeMatchTypeItem( TimeMatchType.CREATION_TIME ) );
            wndComboMatchBy.Items.Add( new TimeMatchTypeItem( TimeMatchType.ACCESS_TIME ) );
            // MODIFICATION_TIME is the default for new rules. A loaded rule replaces it through
            // the DlgTime setter.
            wndComboMatchBy.SelectedIndex = 0;

            // populate combo Files > 'greater/less than xx bytes'
            wndComboFileSizeGreaterLess.Items.Add( new CompareTypeComboItem( CompareType.GREATER ) );
            wndComboFileSizeGreaterLess.Items.Add( new CompareTypeComboItem( CompareType.LESS ) );
            wndComboFileSizeGreaterLess.SelectedIndex = 0;

            // populate combo Files > 'x greater/less than BYTES/KB/MB/GB'
            wndComboFileSizeBytes.Items.Add( new FileSizeTypeComboItem( FileSizeUnitType.B ) );
            wndComboFileSizeBytes.Items.Add( new FileSizeTypeComboItem( FileSizeUnitType.KB ) );
            wndComboFileSizeBytes.Items.Add( new FileSizeTypeComboItem( FileSizeUnitType.MB ) );
            wndComboFileSizeBytes.Items.Add( new FileSizeTypeComboItem( FileSizeUnitType.GB ) );
            // Index 2 is MB in the order B, KB, MB, GB. With GREATER and the designer's default
            // text "5", the size filter of a new rule reads 'greater than 5 MB'.
            wndComboFileSizeBytes.SelectedIndex = 2;

            // Initial name for a new rule. The DlgRule setter overwrites it when an existing rule
            // is loaded.
            DlgName = "Sample rule name";
        }

        /// <summary>
        /// The Add button and the Alt+A item of the folders context menu share this handler. It
        /// opens DlgDirSelect and adds its result to the list.
        /// </summary>
        private void OnButtonDirAdd_Click( object sender, EventArgs e )
        {
            DlgDirSelect dlg = null;

            try
            {
                dlg = new DlgDirSelect();

                // On Cancel the list stays unchanged, and the finally block still disposes the
                // dialog.
                if( dlg.ShowDialog( this ) != System.Windows.Forms.DialogResult.OK )
                    return;

                // The dialog can return several paths separated by ';'. Every path added gets the
                // same subfolder and delete-empty flags.
                AddNewFolderListItem( dlg.DlgFoldersPaths, dlg.DlgIncludeSubFolders, dlg.DlgDeleteEmptyFolders );

                wndListFolders.Sort();
            }
            catch( Exception ex )
            {
                log.ErrorException( "cannot add directory", ex );
                MessageBox.Show( "Error occured!\n\n" + "Cannot add directory.", DEFS.APP_NAME, MessageBoxButtons.OK,
                    MessageBoxIcon.Error );
            }
            finally
            {
                if( dlg != null )
                    dlg.Dispose();
            }
        }

        /// <summary>
        /// Add one or more directories into list. It's assumed directories paths are separated by ';', so this method splits them.
        /// Those directories are added to folders list (widget)
        /// </summary>
        /// <param name="foldersPaths">directories paths, separated by ';' - i.e. "/home/user;/tmp;/var".</param>
        private void AddNewFolderListItem( string foldersPaths, bool recur, bool empty )
        {
            // Split keeps empty segments: "/a;;/b;" gives "/a", "", "/b", "", and the blank ones
            // are dropped below.
            string[] folders = foldersPaths.Split( new char[] { ';' } );

            foreach( string dir in folders )
            {
                // Whitespace-only segments are skipped as well. If the input is entirely blank, no
                // row is added and only the column resize runs.
                if( string.IsNullOrEmpty( dir.Trim() ) )
                    continue;

                // The FolderDesc keeps the segment exactly as split, and only the Path column
                // shows it trimmed. For example, " /tmp" is stored with its leading space but
                // displayed as "/tmp".
                FolderDesc desc = new FolderDesc( dir, recur, empty );
                ListViewItem lvItem = new ListViewItem();

                lvItem.Tag = desc;
                // The designer orders the columns Subfolders, Empty, Path. The item's own Text
                // fills Subfolders and the two subitems follow in that order. DlgFolders reads
                // back from Tag, never from these strings.
                lvItem.Text = desc.IncludeSubFolders ? "Yes" : "No";
                lvItem.SubItems.Add( new ListViewItem.ListViewSubItem( lvItem, desc.DeleteEmptyFolders ? "Yes" : "No" ) );
                lvItem.SubItems.Add( new ListViewItem.ListViewSubItem( lvItem, desc.Path.Trim() ) );

                wndListFolders.Items.Add( lvItem );
            }

            // Column 2 is Path; it is widened to fit the longest path now in the list.
            wndListFolders.AutoResizeColumn( 2, ColumnHeaderAutoResizeStyle.ColumnContent );
        }

        /// <summary>
        /// Works only with exactly one selected row. It seeds DlgDirSelect with the stored
        /// FolderDesc, so the user edits the current values.
        /// </summary>
        private void OnButtonDirEdit_Click( object sender, EventArgs e )
        {
            DlgDirSelect dlg = null;

            try
            {
                if( wndListFolders.SelectedItems.Count != 1 )
                    return;

                FolderDesc desc = ( FolderDesc ) wndListFolders.SelectedItems[0].Tag;

                dlg = new DlgDirSelect();
                dlg.DlgIncludeSubFolders = desc.IncludeSubFolders;
                dlg.DlgFoldersPaths = desc.Path;
                dlg.DlgDeleteEmptyFolders = desc.DeleteEmptyFolders;

                if( dlg.ShowDialog( this ) != System.Windows.Forms.DialogResult.OK )
                    return;

                // The old row is removed only after OK, so Cancel keeps it. The replacement is
                // appended rather than put back in place, and becomes several rows if the edited
                // text contains ';'.
                wndListFolders.Items.RemoveAt( wndListFolders.SelectedIndices[ 0 ] );

                AddNewFolderListItem( dlg.DlgFoldersPaths, dlg.DlgIncludeSubFolders, dlg.DlgDeleteEmptyFolders );

                wndListFolders.Sort();
            }
            catch( Exception ex )
            {
                log.ErrorException( "cannot edit directory", ex );
                MessageBox.Show( "Error occured!\n\n" + "Cannot edit directory.", DEFS.APP_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            finally
            {
                if( dlg != null )
                    dlg.Dispose();
            }
        }

        /// <summary>
        /// Edit needs exactly one selected row, while Remove needs at least one. The same rule
        /// applies to the buttons and the context menu. SelectedIndexChanged, MouseUp and This_Load
        /// call it.
        /// </summary>
        private void UpdateFoldersControlsState( object sender, EventArgs e )
        {
            bool itemSelected = wndListFolders.SelectedItems.Count == 1; // need exactly 1 item selected
            bool atleastOneItemSelected = wndListFolders.SelectedItems.Count > 0; // at least one item selected

            // widget buttons
            wndButtonDirEdit.Enabled = itemSelected;
            wndButtonDirRemove.Enabled = atleastOneItemSelected;

            // menu items
            wndStripEditFolder.Enabled = itemSelected;
            wndStripRemoveFolder.Enabled = atleastOneItemSelected;
        }

        /// <summary>
        /// Rows are removed from the highest selected index down. With rows 1 and 4 selected,
        /// removing 4 first leaves index 1 valid. Going upward would remove 1 first, shift the old
        /// row 4 to index 3, and hit the wrong row.
        /// </summary>
        private void OnButtonDirRemove_Click( object sender, EventArgs e )
        {
            try
            {
                if( wndListFolders.SelectedItems.Count == 0 )
                    return;

                // Nothing is removed unless the user answers Yes.
                if( MessageBox.Show( "Remove selected item(s)?", DEFS.APP_NAME, MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Question ) != System.Windows.Forms.DialogResult.Yes )
                    return;

                // remove selected items
                for( int i = wndListFolders.SelectedIndices.Count - 1; i >= 0; i-- )
                    wndListFolders.Items.RemoveAt( wndListFolders.SelectedIndices[ i ] );
            }
            catch( Exception ex )
            {
                log.ErrorException( "cannot remove directory", ex );
                MessageBox.Show( "Error occured!\n\n" + "Cannot remove directory.", DEFS.APP_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// A double-click acts like the Edit button; the one-selection check there makes it do
        /// nothing otherwise.
        /// </summary>
        private void OnListFolders_MouseDoubleClick( object sender, MouseEventArgs e )
        {
            OnButtonDirEdit_Click( null, EventArgs.Empty );
        }

        /// <summary>
        /// Filters keys for both the number-of-periods box and the file size box. Control
        /// characters such as Backspace and clipboard shortcuts pass through, so pasted text can
        /// still contain non-digits; This_FormClosing catches that on OK.
        /// </summary>
        private void OnTextNumOfDays_KeyPress( object sender, System.Windows.Forms.KeyPressEventArgs e )
        {
            try
            {
                if( Char.IsControl( e.KeyChar ) )
                    // allow control characters
                    return;

                if( Char.IsDigit( e.KeyChar ) )
                    // allow '0'...'9'
                    return;

                // Setting Handled drops the character before it reaches the text box.
                e.Handled = true; // discard this input
            }
            catch( Exception ex )
            {
                log.ErrorException( "OnTextNumOfDays_KeyPress", ex );
            }
        }

        /// <summary>
        /// The Add button and the Alt+A item of the patterns context menu share this handler. It
        /// opens DlgFilenamePattern and adds its result to the list.
        /// </summary>
        private void OnButtonAdd_Click( object sender, EventArgs e )
        {
            DlgFilenamePattern dlg = null;

            try
            {
                dlg = new DlgFilenamePattern();

                if( dlg.ShowDialog( this ) != System.Windows.Forms.DialogResult.OK )
                    return;

                // As with folders, the result may hold several patterns separated by ';', and all
                // of them share the chosen match type.
                AddFilenamePatternItem( dlg.DlgPattern, dlg.DlgMatchType );
            }
            catch( Exception ex )
            {
                log.ErrorException( "cannot add filename pattern", ex );
                MessageBox.Show( "Error occured!\n\n" + "Cannot add filename pattern.", DEFS.APP_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            finally
            {
                if( dlg != null )
                    dlg.Dispose();
            }
        }

        /// <summary>
        /// Add a filename pattern into list which is being validated against file name in rule.
        /// </summary>
        /// <param name="inputPattern">Filename pattern, you know * = any, ? = any single character etc.. non-regex</param>
        private void AddFilenamePatternItem( string inputPattern, PatternMatchType match )
        {
            // Splitting on ';' means a pattern that itself contains ';', such as a regex, ends up
            // as several separate entries.
            foreach( string pattern in inputPattern.Split( new char[] { ';' } ) )
            {
                if( pattern.Trim().Length == 0 )
                    continue;

                // Unlike the folder path, the pattern is trimmed before it is stored in the
                // descriptor.
                FilenameItemDesc desc = new FilenameItemDesc( pattern.Trim(), match );
                ListViewItem lvItem = new ListViewItem();

                lvItem.Tag = desc;

                // The first column shows the match type. The default branch shares EXACT's label,
                // so an unlisted value displays as "Exact match" while Tag still holds the real
                // value.
                switch( desc.MatchType )
                {
                    default:
                    case PatternMatchType.EXACT:
                        lvItem.Text = "Exact match";
                        break;
                    case PatternMatchType.REGEX:
                        lvItem.Text = "Regex";
                        break;
                    case PatternMatchType.WILDCARS:
                        lvItem.Text = "Wildcards";
                        break;
                }

                lvItem.SubItems.Add( new ListViewItem.ListViewSubItem( lvItem, desc.Pattern ) );
                wndListFilePattern.Items.Add( lvItem );
            }
        }

        /// <summary>
        /// Mirrors OnButtonDirEdit_Click for patterns: one selected row, values seeded from its
        /// Tag, replaced only on OK.
        /// </summary>
        private void OnButtonFilePatternEdit_Click( object sender, EventArgs e )
        {
            DlgFilenamePattern dlg = null;

            try
            {
                if( wndListFilePattern.SelectedItems.Count != 1 )
                    return;

                FilenameItemDesc desc = ( FilenameItemDesc ) wndListFilePattern.SelectedItems[0].Tag;

                dlg = new DlgFilenamePattern();
                dlg.DlgMatchType = desc.MatchType;
                dlg.DlgPattern = desc.Pattern;

                if( dlg.ShowDialog( this ) != System.Windows.Forms.DialogResult.OK )
                    return;

                // The row is removed and the replacement appended, so an edited pattern moves to
                // the end of the list.
                wndListFilePattern.Items.RemoveAt( wndListFilePattern.SelectedIndices[0] );

                AddFilenamePatternItem( dlg.DlgPattern, dlg.DlgMatchType );
            }
            catch( Exception ex )
            {
                log.ErrorException( "cannot edit filename pattern", ex );
                MessageBox.Show( "Error occured!\n\n" + "Cannot edit filename pattern.", DEFS.APP_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            finally
            {
                if( dlg != null )
                    dlg.Dispose();
            }
        }

        /// <summary>
        /// Uses the same confirm step and high-to-low removal as OnButtonDirRemove_Click.
        /// </summary>
        private void OnButtonFilePatternRemove_Click( object sender, EventArgs e )
        {
            try
            {
                if( wndListFilePattern.SelectedIndices.Count == 0 )
                    return;

                if( MessageBox.Show( "Remove selected item(s)?", DEFS.APP_NAME, MessageBoxButtons.YesNo,
                                   MessageBoxIcon.Question ) != System.Windows.Forms.DialogResult.Yes )
                    return;

                // remove selected items
                for( int i = wndListFilePattern.SelectedIndices.Count - 1; i >= 0; i-- )
                    wndListFilePattern.Items.RemoveAt( wndListFilePattern.SelectedIndices[ i ] );
            }
            catch( Exception ex )
            {
                log.ErrorException( "cannot remove filename pattern", ex );
                MessageBox.Show( "Error occured!\n\n" + "Cannot remove filename pattern.", DEFS.APP_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        private void OnListFilePattern_MouseDoubleClick( object sender, MouseEventArgs e )
        {
            OnButtonFilePatternEdit_Click( null, EventArgs.Empty );
        }

        /// <summary>
        /// The getter rebuilds the list from the row Tags in their current display order. The
        /// setter appends without clearing, and because it passes each Path through
        /// AddNewFolderListItem, a stored path containing ';' is split into several rows.
        /// </summary>
        private List<FolderDesc> DlgFolders
        {
            get
            {
                List<FolderDesc> list = new List<FolderDesc>();

                foreach( ListViewItem item in wndListFolders.Items )
                    list.Add( ( FolderDesc ) item.Tag );

                return list;
            }
            set
            {
                foreach( FolderDesc desc in value )
                    AddNewFolderListItem( desc.Path, desc.IncludeSubFolders, desc.DeleteEmptyFolders );
            }
        }

        /// <summary>
        /// The getter builds a TimeOlderDesc for the one checked mode and fills only that mode's
        /// fields, so the other fields keep TimeOlderDesc's defaults. The setter does the reverse.
        /// </summary>
        private TimeOlderDesc DlgTime
        {
            get
            {
                TimeOlderDesc desc = new TimeOlderDesc();

                // The match-by choice is stored in every mode.
                desc.MatchFilesTimeType = ( ( TimeMatchTypeItem ) wndComboMatchBy.SelectedItem ).Value;

                if( wndRadioOlderNewerBetween.Checked )
                {
                    desc.MatchFilesType = MatchFilesWhichType.OLDER_NEWER_BETWEEN;
                    desc.AreArentType = ( ( AreArentTypeItem ) wndComboOlderNewerBetween.SelectedItem ).Value;
                    // Date drops the time of day, so a picker showing 14:30 is stored as midnight
                    // of that day.
                    desc.LeftDate = wndDateOlderNewerBetweenLeft.Value.Date;
                    desc.RightDate = wndDateOlderNewerBetweenRight.Value.Date;
                }
                else if( wndRadioOlderNewerThanDate.Checked )
                {
                    desc.MatchFilesType = MatchFilesWhichType.OLDER_NEWER_THAN_DATE;
                    desc.OlderNewerType = ( ( OlderNewerTypeItem ) wndComboOlderNewerThanDate.SelectedItem ).Value;
                    desc.LeftDate = wndDateOlderNewerThis.Value.Date;
                }
                else
                {
                    // The 'than X' mode is the fallback whenever neither of the other two radios
                    // is checked.
                    desc.MatchFilesType = MatchFilesWhichType.OLDER_NEWER_THAN_X;
                    desc.OlderNewerType = ( ( OlderNewerTypeItem ) wndComboOlderNewerThanX.SelectedItem ).Value;
                    // int.Parse throws on empty or non-numeric text. FormClosing rejects such a
                    // value on OK, and the key filter keeps typed input to digits.
                    desc.PeriodValue = int.Parse( wndTextNumOfX.Text );
                    desc.PeriodType = ( ( PeriodTypeItem ) wndComboOlderNewerPeriod.SelectedItem ).Value;
                }

                return desc;
            }
            set
            {
                // unset all
                wndRadioOlderNewerBetween.Checked = false;
                wndRadioOlderNewerThanDate.Checked = false;
                wndRadioOlderNewerThanX.Checked = false;

                // Selection works by value: the combo finds the stored wrapper that Equals this
                // new one.
                wndComboMatchBy.SelectedItem = new TimeMatchTypeItem( value.MatchFilesTimeType );

                switch( value.MatchFilesType )
                {
                    // An unknown value opens in 'than X' mode, the same default the getter falls
                    // back to.
                    default:
                    case MatchFilesWhichType.OLDER_NEWER_THAN_X:
                        wndRadioOlderNewerThanX.Checked = true;
                        wndComboOlderNewerThanX.SelectedItem = new OlderNewerTypeItem( value.OlderNewerType );
                        wndTextNumOfX.Text = value.PeriodValue.ToString();
                        wndComboOlderNewerPeriod.SelectedItem = new PeriodTypeItem( value.PeriodType );
                        break;

                    case MatchFilesWhichType.OLDER_NEWER_THAN_DATE:
                        wndRadioOlderNewerThanDate.Checked = true;
                        wndComboOlderNewerThanDate.SelectedItem = new OlderNewerTypeItem( value.OlderNewerType );
                        wndDateOlderNewerThis.Value = value.LeftDate;
                        break;

                    case MatchFilesWhichType.OLDER_NEWER_BETWEEN:
                        wndRadioOlderNewerBetween.Checked = true;
                        wndComboOlderNewerBetween.SelectedItem = new AreArentTypeItem( value.AreArentType );
                        wndDateOlderNewerBetweenLeft.Value = value.LeftDate;
                        wndDateOlderNewerBetweenRight.Value = value.RightDate;
                        break;
                }
            }
        }

        /// <summary>
        /// The getter reads the size fields and the pattern list whatever mode is chosen, so they
        /// are kept when the user switches modes. Convert.ToInt32 throws on empty, non-numeric or
        /// too-large text, which This_FormClosing rejects on OK.
        /// </summary>
        private FilenamesDesc DlgFilenames
        {
            get
            {
                FilenamesDesc desc = new FilenamesDesc();

                // All files takes priority, then size, and pattern matching is the fallback.
                if( wndRadioAllFiles.Checked )
                    desc.MatchType = FilenamesMatchType.ALL_FILES;
                else if( wndRadioFilesWithSize.Checked )
                    desc.MatchType = FilenamesMatchType.BY_SIZE;
                else
                    desc.MatchType = FilenamesMatchType.BY_PATTERN;

                foreach( ListViewItem lvItem in wndListFilePattern.Items )
                {
                    FilenameItemDesc fDesc = ( FilenameItemDesc ) lvItem.Tag;
                    desc.Items.Add( fDesc );
                }

                desc.SizeCompare = ( ( CompareTypeComboItem ) wndComboFileSizeGreaterLess.SelectedItem ).Value;
                desc.SizeValue = Convert.ToInt32( wndTextFileSize.Text.Trim() );
                desc.SizeUnit = ( ( FileSizeTypeComboItem ) wndComboFileSizeBytes.SelectedItem ).Value;
                desc.DeleteReadOnly = wndCheckboxReadOnlyFiles.Checked;
                desc.DeleteSystemFiles = wndCheckboxDeleteSystemFiles.Checked;
                desc.DeleteHiddenFiles = wndCheckboxDeleteHiddenFiles.Checked;

                return desc;
            }
            set
            {
                // unset all
                wndRadioAllFiles.Checked = false;
                wndRadioFilesWithSize.Checked = false;
                wndRadioSpecifiedFiles.Checked = false;

                switch( value.MatchType )
                {
                    default:
                    case FilenamesMatchType.ALL_FILES:
                        wndRadioAllFiles.Checked = true;
                        break;

                    case FilenamesMatchType.BY_PATTERN:
                        wndRadioSpecifiedFiles.Checked = true;
                        break;

                    case FilenamesMatchType.BY_SIZE:
                        wndRadioFilesWithSize.Checked = true;
                        break;
                }

                // Patterns are appended to whatever the list already holds.
                foreach( FilenameItemDesc item in value.Items )
                    AddFilenamePatternItem( item.Pattern, item.MatchType );

                wndComboFileSizeGreaterLess.SelectedItem = new CompareTypeComboItem( value.SizeCompare );
                wndTextFileSize.Text = value.SizeValue.ToString();
                wndComboFileSizeBytes.SelectedItem = new FileSizeTypeComboItem( value.SizeUnit );

                wndCheckboxReadOnlyFiles.Checked = value.DeleteReadOnly;
                wndCheckboxDeleteHiddenFiles.Checked = value.DeleteHiddenFiles;
                wndCheckboxDeleteSystemFiles.Checked = value.DeleteSystemFiles;
            }
        }

        private string DlgName
        {
            get
            {
                // The name is trimmed on read, so "  Logs " is stored as "Logs".
                return wndTextName.Text.Trim();
            }
            set
            {
                wndTextName.Text = value;
            }
        }

        /// <summary>
        /// The getter maps the checked radio to an ActionType and copies every option, even
        /// disabled ones. The setter loads them back.
        /// </summary>
        private ActionDesc DlgAction
        {
            get
            {
                ActionDesc desc = new ActionDesc();

                // Checked in order; any state where none of the first four radios is checked
                // yields MOVE.
                if( wndRadioActionDeletePerm.Checked )
                    desc.Type = ActionType.PERMANENT;
                else if( wndRadioActionRecycleBin.Checked )
                    desc.Type = ActionType.RECYCLE_BIN;
                else if( wndRadioActionCopy.Checked )
                    desc.Type = ActionType.COPY;
                else if( wndRadioActionNone.Checked )
                    desc.Type = ActionType.NONE;
                else
                    // move
                    desc.Type = ActionType.MOVE;

                // Values are read even when their controls are disabled, so a path or zip name
                // typed earlier is kept after switching to a delete action.
                desc.KeepStructure = wndCheckKeepStruct.Checked;
                desc.OverwriteFiles = wndCheckActionOverwrite.Checked;
                desc.DirPath = wndTextActionMovePath.Text.Trim();
                desc.Compress = wndCheckActionCompress.Checked;
                desc.ZipFilename = wndTextActionZipFilename.Text.Trim();
                desc.ZipAppendDate = wndCheckActionAppendDate.Checked;

                return desc;
            }
            set
            {
                // All five radios sit directly on tabPage5, so checking one unchecks the others
                // automatically. Each line compares against Type, so at most one radio ends up
                // checked.
                wndRadioActionRecycleBin.Checked = ( value.Type == ActionType.RECYCLE_BIN );
                wndRadioActionDeletePerm.Checked = ( value.Type == ActionType.PERMANENT );
                wndRadioActionMove.Checked = ( value.Type == ActionType.MOVE );
                wndRadioActionCopy.Checked = ( value.Type == ActionType.COPY );
                wndRadioActionNone.Checked = ( value.Type == ActionType.NONE );

                wndTextActionMovePath.Text = value.DirPath;
                wndCheckActionOverwrite.Checked = value.OverwriteFiles;
                wndCheckKeepStruct.Checked = value.KeepStructure;
                wndCheckActionCompress.Checked = value.Compress;
                wndTextActionZipFilename.Text = value.ZipFilename;
                wndCheckActionAppendDate.Checked = value.ZipAppendDate;
            }
        }

        /// <summary>
        /// Whole populated rule to build (allocates memory!)
        /// </summary>
        public RuleDesc DlgRule
        {
            // Each call allocates a new RuleDesc and re-reads every control.
            get
            {
                RuleDesc desc = new RuleDesc();

                if( ruleId != null )
                    // we are editing so make this desc. have same ID
                    desc = new RuleDesc( ruleId );

                desc.Active = wndCheckboxRuleEnabled.Checked;
                // DlgFilenames and DlgTime parse text and can throw, so read DlgRule only after OK
                // has passed This_FormClosing.
                desc.Filenames = DlgFilenames;
                desc.Folders = DlgFolders;
                desc.Name = DlgName;
                desc.Time = DlgTime;
                desc.Action = DlgAction;

                return desc;
            }
            set
            {
                // The id is kept so that the getter can build the edited rule with it.
                ruleId = value.Id;
                wndCheckboxRuleEnabled.Checked = value.Active;
                // These setters append to the list views, so DlgRule is meant to be set once, on a
                // fresh dialog, before ShowDialog.
                DlgFilenames = value.Filenames;
                DlgFolders = value.Folders;
                DlgName = value.Name;
                DlgTime = value.Time;
                DlgAction = value.Action;
            }
        }
        #endregion class impl

        #region widget events

        /// <summary>
        /// Refreshes the folder buttons after a mouse release, in addition to SelectedIndexChanged.
        /// </summary>
        private void OnListFolders_MouseUp( object sender, MouseEventArgs e )
        {
            try
            {
                UpdateFoldersControlsState( null, EventArgs.Empty );
            }
            catch( Exception ex )
            {
                log.ErrorException( "OnListFolders_MouseUp", ex );
            }
        }

        /// <summary>
        /// Refreshes the pattern buttons after a mouse release, in addition to
        /// SelectedIndexChanged.
        /// </summary>
        private void OnListFilePattern_MouseUp( object sender, MouseEventArgs e )
        {
            try
            {
                UpdateFilesControlsState( null, EventArgs.Empty );
            }
            catch( Exception ex )
            {
                log.ErrorException( "OnListFilePattern_MouseUp", ex );
            }
        }

        /// <summary>
        /// Enables only the inputs in the row whose radio is checked. The other rows are disabled
        /// but keep their values, which the DlgTime getter ignores.
        /// </summary>
        private void UpdateTimeControlState( object sender, EventArgs e )
        {
            bool controlOX = wndRadioOlderNewerThanX.Checked;
            bool controlOD = wndRadioOlderNewerThanDate.Checked;
            bool controlOB = wndRadioOlderNewerBetween.Checked;

            // OlderNewerThanX
            wndComboOlderNewerThanX.Enabled = controlOX;
            wndTextNumOfX.Enabled = controlOX;
            wndComboOlderNewerPeriod.Enabled = controlOX;

            // OlderNewerThanDate
            wndComboOlderNewerThanDate.Enabled = controlOD;
            wndDateOlderNewerThis.Enabled = controlOD;

            // OlderNewerBetween
            wndComboOlderNewerBetween.Enabled = controlOB;
            wndDateOlderNewerBetweenLeft.Enabled = controlOB;
            wndDateOlderNewerBetweenRight.Enabled = controlOB;
        }

        /// <summary>
        /// Each time radio sits in its own FlowLayoutPanel, so WinForms does not uncheck the
        /// others; this handler does. Clicking 'than date' clears all three (the nested events
        /// return early because of the guard), re-checks the sender, releases the guard, then
        /// updates the enabled state.
        /// </summary>
        private void OnRadioTime_CheckedChanged( object sender, EventArgs e )
        {
            try
            {
                if( eventsHandlerSkip )
                    return; // avoid possible loops

                eventsHandlerSkip = true; // set guard

                // This also runs when the sender is being unchecked, in which case it is checked
                // again. A radio here is replaced only by checking another one.
                wndRadioOlderNewerThanX.Checked = false;
                wndRadioOlderNewerThanDate.Checked = false;
                wndRadioOlderNewerBetween.Checked = false;

                ( ( RadioButton ) sender ).Checked = true;

                eventsHandlerSkip = false; // release guard

                // This runs after the guard is released, so the enabled state follows the final
                // checked radio.
                UpdateTimeControlState( sender, e );
            }
            catch( Exception ex )
            {
                log.ErrorException( "OnRadioTime_CheckedChanged", ex );
            }
        }

        /// <summary>
        /// Load runs when the dialog is first shown, after any DlgRule assignment. These calls
        /// bring every enabled state in line with the loaded values.
        /// </summary>
        private void This_Load( object sender, EventArgs e )
        {
            try
            {
                AllowCloseOK = true; // enables checks in This_FormClosing() function

                UpdateFoldersControlsState( sender, e );
                UpdateTimeControlState( sender, e );
                UpdateFilesControlsState( sender, e );
                UpdateActionControlsState( sender, e );
            }
            catch( Exception ex )
            {
                log.ErrorException( "This_Load", ex );
            }
        }

        /// <summary>
        /// All files and Only specified filenames sit directly on tabPage2, while With size sits in
        /// flowLayoutPanel4. Because they are in different containers, the handler enforces
        /// exclusion itself with the same guard pattern as the time radios.
        /// </summary>
        private void OnRadioFiles_CheckedChanged( object sender, EventArgs e )
        {
            try
            {
                if( eventsHandlerSkip )
                    return; // avoid possible loops

                eventsHandlerSkip = true; // set guard

                wndRadioAllFiles.Checked = false;
                wndRadioFilesWithSize.Checked = false;
                wndRadioSpecifiedFiles.Checked = false;

                ( ( RadioButton ) sender ).Checked = true;

                eventsHandlerSkip = false; // release guard

                UpdateFilesControlsState( sender, e );
            }
            catch( Exception ex )
            {
                log.ErrorException( "OnRadioFiles_CheckedChanged", ex );
            }
        }

        /// <summary>
        /// Size inputs are enabled only in size mode, and the pattern list and its Add button only
        /// in pattern mode. Edit and Remove also need a selection, so in pattern mode with two rows
        /// selected, Edit is off and Remove is on.
        /// </summary>
        private void UpdateFilesControlsState( object sender, EventArgs e )
        {
            bool controlSize = wndRadioFilesWithSize.Checked;
            bool controlList = wndRadioSpecifiedFiles.Checked;
            // The non-short-circuit & still evaluates both sides, and the result equals that of
            // &&.
            bool listItemSelected = ( wndListFilePattern.SelectedItems.Count == 1 ) & controlList; // need exactly 1 item selected
            bool listAtleastOneItemSelected = ( wndListFilePattern.SelectedItems.Count > 0 ) & controlList; // at least one item selected

            // widget buttons
            wndButtonFilePatternEdit.Enabled = listItemSelected;
            wndButtonFilePatternRemove.Enabled = listAtleastOneItemSelected;

            // widget menu buttons
            wndComboFileSizeGreaterLess.Enabled = controlSize;
            wndTextFileSize.Enabled = controlSize;
            wndComboFileSizeBytes.Enabled = controlSize;
            wndListFilePattern.Enabled = controlList;
            wndButtonFilePatternAdd.Enabled = controlList;
            wndButtonFilePatternEdit.Enabled = listItemSelected;
            wndButtonFilePatternRemove.Enabled = listAtleastOneItemSelected;
            wndStripEditFilename.Enabled = listItemSelected;
            wndStripRemoveFilename.Enabled = listAtleastOneItemSelected;
        }

        /// <summary>
        /// The path inputs are enabled only for move or copy, and the zip name and date stamp also
        /// need Compress ticked. For example, Copy with Compress unticked enables path, browse,
        /// overwrite, keep structure and compress, but not the zip name or date stamp.
        /// </summary>
        private void UpdateActionControlsState( object sender, EventArgs e )
        {
            bool controlPath = wndRadioActionMove.Checked || wndRadioActionCopy.Checked;
            bool controlCompress = controlPath && wndCheckActionCompress.Checked;

            wndTextActionMovePath.Enabled = controlPath;
            wndButtonActionPathBrowse.Enabled = controlPath;
            wndCheckActionOverwrite.Enabled = controlPath;
            wndCheckKeepStruct.Enabled = controlPath;
            wndCheckActionCompress.Enabled = controlPath;
            wndTextActionZipFilename.Enabled = controlCompress;
            wndCheckActionAppendDate.Enabled = controlCompress;
        }

        /// <summary>
        /// Opens a folder browser starting at the current destination text, and replaces that text
        /// only on OK.
        /// </summary>
        private void OnButtonDeleteMoveBrowse_Click( object sender, EventArgs e )
        {
            FolderBrowserDialog dlg = null;

            try
            {
                dlg = new FolderBrowserDialog();
                dlg.Description = "Select folder path:";
                dlg.ShowNewFolderButton = false;
                dlg.SelectedPath = wndTextActionMovePath.Text.Trim();

                if( dlg.ShowDialog( this ) != DialogResult.OK )
                    return;

                wndTextActionMovePath.Text = dlg.SelectedPath;
            }
            catch( Exception ex )
            {
                log.ErrorException( "cannot browse for directory", ex );
                MessageBox.Show( "Error occured!\n\n" + "Cannot browse for directory.", DEFS.APP_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            finally
            {
                if( dlg != null )
                    dlg.Dispose();
            }
        }

        /// <summary>
        /// Both the zip name TextChanged and the append-date CheckedChanged events call this, so
        /// the preview label follows both inputs. The designer's text stays in the label until the
        /// first change.
        /// </summary>
        private void OnTextActionZipFilename_TextChanged( object sender, EventArgs e )
        {
            try
            {
                wndLabelActionPreview.Text = FilesDeleter.NormalizeZipFile( wndTextActionZipFilename.Text,
                    wndCheckActionAppendDate.Checked );
            }
            catch( Exception ex )
            {
                log.ErrorException( "OnTextActionZipFilename_TextChanged", ex );
            }
        }

        /// <summary>
        /// Runs the checks only when the OK button set DialogResult to OK; Cancel or the title bar
        /// close skip them. The first failing check shows a message and sets Cancel, so the dialog
        /// stays open for correction.
        /// </summary>
        private void This_FormClosing( object sender, FormClosingEventArgs e )
        {
            try
            {
                if( DialogResult != DialogResult.OK )
                    // sanity checks are only performed on OK
                    return;

                // check folders (at least one folder should be defined)
                if( wndListFolders.Items.Count == 0 )
                {
                    MessageBox.Show( "Please define at least one folder path.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                    e.Cancel = true;
                    return;
                }

                // check time settings (value should be specified)
                if( !int.TryParse( wndTextNumOfX.Text, out _ ) )
                {
                    MessageBox.Show( "Please define files older than value.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                    e.Cancel = true;
                    return;
                }

                // check filename/size filter settings
                if( !int.TryParse( wndTextFileSize.Text, out _ ) )
                {
                    // Matches the Convert.ToInt32 call in DlgFilenames, which runs in every file
                    // mode, so the check applies to all of them.
                    MessageBox.Show( "Please define file size value.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                    e.Cancel = true;
                    return;
                }

                // Pattern mode needs at least one pattern; the other modes ignore the list.
                if( wndRadioSpecifiedFiles.Checked && wndListFilePattern.Items.Count == 0 )
                {
                    MessageBox.Show( "Please define at least one file name pattern.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                    e.Cancel = true;
                    return;
                }

                // check action settings
                if( wndRadioActionMove.Checked || wndRadioActionCopy.Checked )
                {
                    // A destination is required only for move or copy, and whitespace-only text
                    // counts as empty.
                    if( String.IsNullOrEmpty( wndTextActionMovePath.Text.Trim() ) )
                    {
                        MessageBox.Show( "Please define folder destination path.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                        e.Cancel = true;
                        return;
                    }

                    // A package name is required only when Compress is ticked. This is the last
                    // check, so no return follows.
                    if( wndCheckActionCompress.Checked && String.IsNullOrEmpty( wndTextActionZipFilename.Text.Trim() ) )
                    {
                        MessageBox.Show( "Please define package filename.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
                        e.Cancel = true;
                    }
                }
            }
            catch( Exception ex )
            {
                // An exception inside the checks is only logged; Cancel stays as it was and the
                // dialog may close.
                log.ErrorException( "This_FormClosing", ex );
            }
        }

        #endregion widget events
    }
}
