/*
 * Holds the rule list and starts it as an empty, non-null list.
 */
using System.Collections.Generic;

namespace draranor.desc {
    public class SettingsDesc {
        public List<RuleDesc> Rules { get; set; }
        public SettingsDesc() {
            Rules = new List<RuleDesc>();
        }
    }
}
