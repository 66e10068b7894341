/*
 * Writes a job's results report to a CSV file and reads such a file back into a ResultsDesc. Both
 * sides use the column order of the header row: name, size, three times, three Yes/No attributes,
 * source path, destination path and status. On export, a text field that contains a comma is
 * wrapped in double quotes. On import, the split skips commas inside quotes and then strips the
 * quotes again.
 */
using draranor.desc;
using draranor.jobs;
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace draranor
{
    public class ReportExporterImporter
    {
        public static void ExportToCSV(string filePath, JobsManager.JobItem ji)
        {
            StringBuilder sbCSV = new StringBuilder();
            sbCSV.AppendLine("File Name,Size,Creation Time,Modification Time,Access Time,Read Only,Hidden,System,Source Path,Dest Path,Status");

            ResultsDesc report = ji.Report;
            // When the job has no report, the method returns before writing, so no file is created
            // at all, not even one holding only the header.
            if (report == null)
                return;

            foreach (ResultDesc p in report.Files)
            {
                string fileName = p.Name;
                if(fileName.IndexOf(',') != -1)
                {
                    fileName = String.Format("\"{0}\"", fileName);
                }

                string filestatus = p.Status;
                if (filestatus.IndexOf(',') != -1)
                {
                    filestatus = String.Format("\"{0}\"", filestatus);
                }

                string sourcePath = p.SourcePath;
                if (sourcePath.IndexOf(',') != -1)
                {
                    sourcePath = String.Format("\"{0}\"", sourcePath);
                }

                string destPath = p.DestinationPath;
                // Only the destination path is checked for null; a null value leaves that column
                // empty in the formatted line.
                if (destPath != null && destPath.IndexOf(',') != -1)
                {
                    destPath = String.Format("\"{0}\"", destPath);
                }

                // The times use the yyyy.MM.dd HH:mm:ss format, which ImportFromCSV later passes
                // to DateTime.Parse.
                sbCSV.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10}{11}",
                    fileName, p.Size.ToString(),
                    p.CreateTime.ToString("yyyy.MM.dd HH:mm:ss"),
                    p.ModificationTime.ToString("yyyy.MM.dd HH:mm:ss"),
                    p.AccessTime.ToString("yyyy.MM.dd HH:mm:ss"),
                    p.ReadOnly ? "Yes" : "No",
                    p.Hidden ? "Yes" : "No",
                    p.System ? "Yes" : "No",
                    sourcePath,
                    destPath,
                    filestatus,
                    Environment.NewLine
                    );
            }

            // Overwrites any existing file at the path.
            File.WriteAllText(filePath, sbCSV.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// A missing file gives an empty result instead of an error. Otherwise every line after the
        /// header becomes one ResultDesc with its eleven columns in export order.
        /// </summary>
        public static ResultsDesc ImportFromCSV(string path)
        {
            if (!File.Exists(path))
                return new ResultsDesc();

            ResultsDesc results = new ResultsDesc();

            bool first = true;
            // File.ReadLines closes the file when the loop ends or throws.
            foreach (string line in File.ReadLines(path))
            {
                // The first line is the header row that ExportToCSV writes.
                if (first)
                {
                    first = false;
                    continue;
                }

                // Splits on the commas outside quotes, then drops the quotes ExportToCSV put
                // around a field that holds a comma.
                string pattern = ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)";
                string[] dataValues = System.Text.RegularExpressions.Regex.Split(line, pattern)
                    .Select(v => v.Trim('"')).ToArray();

                ResultDesc rd = new ResultDesc();

                rd.Name = dataValues[0];
                rd.Size = long.Parse(dataValues[1]);
                rd.CreateTime = DateTime.Parse(dataValues[2]);
                rd.ModificationTime = DateTime.Parse(dataValues[3]);
                rd.AccessTime = DateTime.Parse(dataValues[4]);
                // Any value other than exactly "Yes" reads as false.
                rd.ReadOnly = dataValues[5].Equals("Yes");
                rd.Hidden = dataValues[6].Equals("Yes");
                rd.System = dataValues[7].Equals("Yes");
                rd.SourcePath = dataValues[8];
                rd.DestinationPath = dataValues[9];
                rd.Status = dataValues[10];

                results.Files.Add(rd);
            }

            return results;
        }
    }
}
