/*
 * Holds the data for a job report. ResultDesc describes one file: its attributes, timestamps,
 * source and destination paths, and a status text. ResultsDesc holds a list of them. The CSV
 * export and import round-trip every field except Matched.
 */
using System.Collections.Generic;

namespace draranor.desc {
    public class ResultDesc {
        public string Name { get; set; }
        public string SourcePath { get; set; }
        public long Size { get; set; }
        public System.DateTime CreateTime { get; set; }
        public System.DateTime ModificationTime { get; set; }
        public System.DateTime AccessTime { get; set; }
        public string DestinationPath { get; set; }
        /// <summary>
        /// Matched is not stored in the CSV, so imported results always have it false.
        /// </summary>
        public bool Matched { get; set; }
        public bool ReadOnly { get; set; }
        public bool Hidden { get; set; }
        public bool System { get; set; }
        public string Status { get; set; }
    }

    public class ResultsDesc {
        public List<ResultDesc> Files { get; set; }
        /// <summary>
        /// Files starts as an empty list, so callers can add items without a null check.
        /// </summary>
        public ResultsDesc() {
            Files = new List<ResultDesc>();
        }
    }
}
