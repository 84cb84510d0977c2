/*
 * RuleDesc describes one rule: an id, an active flag, a name, folders, a time filter, a filename
 * filter and an action. Both constructors fill every part, so a new rule has no null parts.
 * Equality and hashing use only Id.
 */
using draranor.enums;
using draranor.helpers;
using System.Collections.Generic;

namespace draranor.desc {

    public class RuleDesc {
        public string Id { get; set; }
        public bool Active { get; set; }
        public string Name { get; set; }
        public List<FolderDesc> Folders { get; set; }
        public TimeOlderDesc Time { get; set; }
        public FilenamesDesc Filenames { get; set; }
        public ActionDesc Action { get; set; }

        /// <summary>
        /// Generates a fresh id through GuidHelper and then runs the full constructor below.
        /// </summary>
        public RuleDesc() : this(GuidHelper.NewSimpleGuid()) { }

        public RuleDesc(string id) {
            // New rules start active; the startup sample in Program switches this off.
            Active = true;
            Id = id;
            Folders = new List<FolderDesc>();
            Time = new TimeOlderDesc();
            Filenames = new FilenamesDesc();
            Name = "Sample rule name";
            Action = new ActionDesc();
        }

        /// <summary>
        /// Any object that is not a RuleDesc, including null, is compared with the base reference
        /// equality and never matches a rule. Two rules with the same Id are equal even if their
        /// other contents differ.
        /// </summary>
        public override bool Equals(object obj) {
            if(!(obj is RuleDesc)) {
                return base.Equals(obj);
            }
            RuleDesc rd = obj as RuleDesc;
            return Id.Equals(rd.Id);
        }

        /// <summary>
        /// The hash uses the same field as Equals, so equal rules share a hash code in dictionaries
        /// and hash sets.
        /// </summary>
        public override int GetHashCode() {
            return Id.GetHashCode();
        }
    }

}
