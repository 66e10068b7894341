/*
 * Turns a string array, a FolderDesc or a TimeOlderDesc into one line of text. The TimeOlderDesc
 * form uses the same words the enum helpers' ToString methods produce.
 */
using System.Text;
using draranor.desc;
using draranor.enums;

namespace draranor.helpers
{
    public class ConvertHelper
    {
        /// <summary>
        /// Every element is followed by a comma, so {"a","b"} gives "a,b," and an empty array gives
        /// "". A null element appends nothing but still gets its comma.
        /// </summary>
        public static string ToString(string[] array)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string s in array)
            {
                sb.Append(s);
                sb.Append(',');
            }
            return sb.ToString();
        }

        public static string ToString(FolderDesc desc)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("delete empty folders: {0}, ", desc.DeleteEmptyFolders.ToString());
            // The value printed in this part is IncludeSubFolders.
            sb.AppendFormat("desc: {0}, ", desc.IncludeSubFolders.ToString());
            sb.AppendFormat("path: {0}", desc.Path);

            return sb.ToString();
        }

        public static string ToString(TimeOlderDesc desc)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendFormat("are arent type: {0}, ", AreArentTypeExt.ToString(desc.AreArentType));
            // ToShortDateString follows the current culture and drops the time of day, so the same
            // dates print differently on different machines.
            sb.AppendFormat("left date: {0}, ", desc.LeftDate.ToShortDateString());
            sb.AppendFormat("match files time type: {0}, ", TimeMatchTypeExt.ToString(desc.MatchFilesTimeType));
            // MatchFilesWhichTypeExt prints OLDER_NEWER_THAN_X as "period".
            sb.AppendFormat("match files type: {0}, ", MatchFilesWhichTypeExt.ToString(desc.MatchFilesType));
            sb.AppendFormat("older newer type: {0}, ", OlderNewerTypeExt.ToString(desc.OlderNewerType));
            sb.AppendFormat("period type: {0}, ", PeriodTypeExt.ToString(desc.PeriodType));
            sb.AppendFormat("period value: {0}, ", desc.PeriodValue.ToString());
            sb.AppendFormat("right date: {0}", desc.RightDate.ToShortDateString());

            return sb.ToString();
        }
    }
}
