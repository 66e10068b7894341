/*
 * Orders ListView items by the text of one column, index 0 by default. String.Compare compares
 * text, so "10" sorts before "9".
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace draranor
{
    public class ListViewItemComparer : IComparer
    {
        private int col;
        public ListViewItemComparer()
        {
            col = 0;
        }
        public ListViewItemComparer(int column)
        {
            col = column;
        }
        public int Compare(object x, object y)
        {
            ListViewItem lvix = (ListViewItem)x;
            ListViewItem lviy = (ListViewItem)y;
            return String.Compare(lvix.SubItems[col].Text, lviy.SubItems[col].Text);
        }
    }
}
