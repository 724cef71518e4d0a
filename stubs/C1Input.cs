// Stand-in for the ComponentOne C1.Win.Input controls, which no registry serves here. Each control is
// the plain Windows Forms control with only the members that Form1 and its designer use.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.Input
{
    public class C1PictureBox : PictureBox
    {
    }

    public class C1Button : Button, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class C1TextBox : TextBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public object Value
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }
    }

    // Value is the number shown in the text: null while the text is empty.
    public class C1NumericEdit : C1TextBox
    {
        public new object Value
        {
            get { return Text.Length == 0 ? (object)null : decimal.Parse(Text); }
            set { Text = value == null || value is DBNull ? "" : Convert.ToDecimal(value).ToString(); }
        }
    }
}
