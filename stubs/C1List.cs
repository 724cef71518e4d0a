// Stand-in for the ComponentOne C1.Win.List controls, which no registry serves here. C1List is a
// list box and C1Combo a combo box, each bound to a DataTable, with only the members that Form1 and
// its designer use; the look-only properties are plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.List
{
    public class C1List : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        // The column that the list shows.
        public string DataMember
        {
            get { return DisplayMember; }
            set { DisplayMember = value; }
        }

        // The text of column col of bound row row.
        public string GetDisplayText(int row, int col)
        {
            return ((DataRowView)Items[row])[col].ToString();
        }

        public Color DeadAreaBackColor { get; set; }
        public long MatchEntryTimeout { get; set; }
        public PreviewInfo PreviewInfo { get; } = new PreviewInfo();
        public string PropBag { get; set; }
        public Color RowSubDividerColor { get; set; }
    }

    public class C1Combo : ComboBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public List<Split> Splits { get; } = new List<Split> { new Split() };

        bool binding;

        // Binding makes one display column per bound column and leaves no row selected.
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                Bind(() => base.DataSource = value);
                Splits[0].DisplayColumns.Clear();
                foreach (DataColumn column in ((DataTable)value).Columns)
                    Splits[0].DisplayColumns.Add(new DisplayColumn());
            }
        }

        // The column that the combo shows.
        public string DataMember
        {
            get { return DisplayMember; }
            set { Bind(() => DisplayMember = value); }
        }

        // The plain combo box selects its first row whenever it binds; the rows it passes through
        // raise no TextChanged.
        void Bind(Action change)
        {
            binding = true;
            change();
            SelectedIndex = -1;
            binding = false;
        }

        string shownText = "";

        protected override void OnTextChanged(EventArgs e)
        {
            if (binding)
                return;
            shownText = Text;
            base.OnTextChanged(e);
        }

        // Mono's combo box raises no TextChanged when the row picked is the one its binding is on.
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (Text != shownText)
                OnTextChanged(e);
        }

        // The first row from start whose column col is text, else -1.
        public int FindStringExact(string text, int start, int col)
        {
            for (int row = start; row < Items.Count; row++)
                if (string.Equals(((DataRowView)Items[row])[col].ToString(), text, StringComparison.CurrentCultureIgnoreCase))
                    return row;
            return -1;
        }

        public string Caption { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public bool ColumnHeaders { get; set; }
        public Color DeadAreaBackColor { get; set; }
        public Color EditorBorderColor { get; set; }
        public long MatchEntryTimeout { get; set; }
        public Cursor MouseCursor { get; set; }
        public string PropBag { get; set; }
        public Color RowSubDividerColor { get; set; }
    }

    public class Split
    {
        public List<DisplayColumn> DisplayColumns { get; } = new List<DisplayColumn>();
    }

    public class DisplayColumn
    {
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
    }

    public class PreviewInfo
    {
        public Point Location { get; set; }
        public Size Size { get; set; }
        public double ZoomFactor { get; set; }
    }
}
