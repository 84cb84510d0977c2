/*
 * Edits a filename pattern and its match type in a modal dialog. The combo box holds ComboBoxItem
 * wrappers that compare equal by their PatternMatchType, so the DlgMatchType setter can select an
 * entry by passing a fresh wrapper. The text-changed handler keeps the OK button enabled only
 * while the trimmed pattern text is non-empty.
 */
using draranor.enums;
using NLog;
using System;
using System.Windows.Forms;

namespace draranor
{
    public partial class DlgFilenamePattern : BaseForm
    {
        private Logger log = LogManager.GetCurrentClassLogger();

        public DlgFilenamePattern()
        {
            InitializeComponent();

            wndComboMatchType.Items.Add(new ComboBoxItem(PatternMatchType.EXACT));
            // Regular expressions are not offered: they are hard to understand for non-programmers
            wndComboMatchType.Items.Add(new ComboBoxItem(PatternMatchType.WILDCARS));
            // A new wrapper still selects the already-added EXACT entry, because
            // ComboBoxItem.Equals compares only Value.
            wndComboMatchType.SelectedItem = new ComboBoxItem(PatternMatchType.EXACT);

            // Runs the handler once so OK starts disabled while the pattern box is still empty.
            OnTextPattern_TextChanged(null, EventArgs.Empty);
        }

        public PatternMatchType DlgMatchType {
            get {
                ComboBoxItem item = (ComboBoxItem)wndComboMatchType.SelectedItem;
                return item.Value;
            }
            set {
                wndComboMatchType.SelectedItem = new ComboBoxItem(value);
            }
        }

        public string DlgPattern
        {
            get
            {
                // Both accessors trim, so leading or trailing spaces never reach the caller or the
                // text box.
                return wndTextPattern.Text.Trim();
            }
            set
            {
                wndTextPattern.Text = value.Trim();
            }
        }
        #region Event handlers 

        private void OnTextPattern_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text made only of spaces or newlines counts as empty, so OK stays disabled.
                bool enableOK = wndTextPattern.Text.Trim().Length != 0;
                wndButtonOK.Enabled = enableOK;
                // Set together with the button state so that both always agree.
                AllowCloseOK = enableOK;
            }
            catch (Exception ex)
            {
                log.ErrorException("OnTextPattern_TextChanged", ex);
            }
        }
        #endregion

        #region Internal classes

        class ComboBoxItem
        {
            public ComboBoxItem(PatternMatchType type)
            {
                Value = type;
            }

            public PatternMatchType Value { get; set; }

            /// <summary>
            /// The combo box shows this text for each entry.
            /// </summary>
            public override string ToString()
            {
                switch (Value)
                {
                    case PatternMatchType.EXACT:
                        return "Exact match";
                    case PatternMatchType.REGEX:
                        return "Regular expression";
                    case PatternMatchType.WILDCARS:
                        return "Wildcards";
                }
                return base.ToString();
            }
            public override bool Equals(object obj)
            {
                // Any other type falls back to object equality.
                if (!(obj is ComboBoxItem)) {
                    return base.Equals(obj);
                } else {
                    ComboBoxItem item = (ComboBoxItem)obj;
                    return Value.Equals(item.Value);
                }
            }
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }


        #endregion

    }
}
