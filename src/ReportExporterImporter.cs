/*
 * Writes a job's report to a CSV file and reads such a file back into a ResultsDesc. Export writes
 * a header line and then one line per ResultDesc, wrapping any of four text fields in double
 * quotes when it contains a comma. Import skips the header line and splits each row on commas that
 * lie outside quotes, reading the eleven columns in the same order that export writes them.
 */
using draranor.desc;
using draranor.jobs;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace draranor {
    public class ReportExporterImporter {

        /// <summary>
        /// If the target file already exists, the method returns without writing anything, so an
        /// existing report is never overwritten or extended. Each line is appended with its own
        /// AppendAllText call.
        /// </summary>
        public static void ExportToCSV(string filePath, JobsManager.JobItem ji) {
            if(File.Exists(filePath)) {
                return;
            }
            string str = "File Name,Size,Creation Time,Modification Time,Access Time,Read Only,Hidden,System,Source Path,Dest Path,Status" + System.Environment.NewLine;
            File.AppendAllText(filePath, str, Encoding.UTF8);
            string name, status, source, dest;
            foreach(ResultDesc rd in ji.Report.Files) {
                name = rd.Name;
                // Only a field that contains a comma is quoted; for example, a,b.txt is written as
                // "a,b.txt".
                if(name.IndexOf(',') != -1) {
                    name = string.Format("\"{0}\"", name);
                }
                source = rd.SourcePath;
                if(source.IndexOf(',') != -1) {
                    source = string.Format("\"{0}\"", source);
                }
                // A null destination is written as an empty column.
                dest = rd.DestinationPath ?? "";
                if(dest.IndexOf(',') != -1) {
                    dest = string.Format("\"{0}\"", dest);
                }
                status = rd.Status;
                if (status.IndexOf(',') != -1) {
                    status = string.Format("\"{0}\"", status);
                }
                str = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10}{11}",
                    name,
                    rd.Size.ToString(),
                    rd.CreateTime.ToString("yyyy.MM.dd HH:mm:ss"),
                    rd.ModificationTime.ToString("yyyy.MM.dd HH:mm:ss"),
                    rd.AccessTime.ToString("yyyy.MM.dd HH:mm:ss"),
                    rd.ReadOnly ? "Yes" : "No",
                    rd.Hidden ? "Yes" : "No",
                    rd.System ? "Yes" : "No",
                    source,
                    dest,
                    status,
                    System.Environment.NewLine);
                File.AppendAllText(filePath, str, Encoding.UTF8);
            }
        }

        /// <summary>
        /// A missing file yields an empty result list rather than an exception.
        /// </summary>
        public static ResultsDesc ImportFromCSV(string path) {
            if(!File.Exists(path)) {
                return new ResultsDesc();
            }
            ResultsDesc results = new ResultsDesc();
            using(StreamReader reader = new StreamReader(path)) {
                string line;
                bool firstLine = true;
                while((line = reader.ReadLine()) != null) {
                    if(firstLine) {
                        firstLine = false;
                        continue;
                    }
                    // a comma inside a quoted field doesn't split it
                    var regex = "\"?\\s*,(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)\\s*\"?";
                    // The pattern also consumes a quote and whitespace next to the separating
                    // comma, which strips the quotes of inner fields during the split. For
                    // example, in "a,b.txt",10,… the first element is "a,b.txt with only its
                    // opening quote left, which is why the first and last columns are trimmed
                    // separately.
                    var arr = Regex.Split(line, regex);
                    var ri = new ResultDesc();
                    ri.Name = arr[0].TrimStart('"');
                    // A malformed number or date throws and aborts the whole import. Dates are
                    // parsed from the yyyy.MM.dd HH:mm:ss form that export writes.
                    ri.Size = long.Parse(arr[1]);
                    ri.CreateTime = System.DateTime.Parse(arr[2]);
                    ri.ModificationTime = System.DateTime.Parse(arr[3]);
                    ri.AccessTime = System.DateTime.Parse(arr[4]);
                    // Only the exact text "Yes" gives true; any other value, including "yes",
                    // gives false.
                    ri.ReadOnly = arr[5].Equals("Yes");
                    ri.Hidden = arr[6].Equals("Yes");
                    ri.System = arr[7].Equals("Yes");
                    ri.SourcePath = arr[8];
                    ri.DestinationPath = arr[9];
                    ri.Status = arr[10].TrimEnd('"');
                    results.Files.Add(ri);
                }
            }
            return results;
        }
    }
}
