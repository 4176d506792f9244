/*
 * Plain data record for one context-menu entry, as returned by PopulateContextMenu handlers; Items
 * nests a submenu of further entries.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Autodesk.Max.SlateSdk
{
    public class MenuItem
    {
        public Bitmap Icon;
        public string Text;
        public string Tooltip;
        public bool IsSeparator;
        public bool isCheckable;
        public bool isChecked;
        public object Tag;
        public IEnumerable<MenuItem> Items;
        public int InternalIndex;
    }
}
