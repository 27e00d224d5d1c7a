// Altre parti del layout di DevExpress.XtraLayout: i gruppi come base comune, lo spostamento e il
// ripristino di un elemento accanto a un altro, la ricerca per nome fra tutti gli elementi.
using System;
using System.Drawing;
using System.Linq;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum InsertType { Left, Right, Top, Bottom }
}

namespace DevExpress.XtraLayout
{
    /// <summary>Base dei gruppi di elementi.</summary>
    public abstract class LayoutGroup : BaseLayoutItem
    {
        public bool GroupBordersVisible { get; set; } = true;
    }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeGroup TextAlignMode { get; set; }
    }

    public partial class BaseLayoutItem
    {
        /// <summary>Nascosto (tolto dalla disposizione).</summary>
        public bool IsHidden => !Visible;

        /// <summary>Toglie l'elemento dal suo gruppo e lo rimette accanto all'elemento dato.</summary>
        public void Move(BaseLayoutItem baseItem, InsertType insertType)
        {
            Parent?.Items.Remove(this);
            var gruppo = baseItem.Parent ?? Owner?.Root;
            if (gruppo == null) return;
            Location = Accanto(baseItem, insertType);
            gruppo.AddItem(this);
        }

        /// <summary>Rimette l'elemento nascosto nel gruppo dato.</summary>
        public void RestoreFromCustomization(LayoutControlGroup parent)
        {
            if (Parent != parent) { Parent?.Items.Remove(this); parent.AddItem(this); }
            RestoreFromCustomization();
        }

        /// <summary>Rimette l'elemento nascosto accanto all'elemento dato.</summary>
        public void RestoreFromCustomization(BaseLayoutItem baseItem, InsertType insertType)
        {
            Move(baseItem, insertType);
            RestoreFromCustomization();
        }

        internal Point Accanto(BaseLayoutItem baseItem, InsertType insertType)
        {
            switch (insertType)
            {
                case InsertType.Left: return new Point(baseItem.Location.X - Width, baseItem.Location.Y);
                case InsertType.Right: return new Point(baseItem.Location.X + baseItem.Width, baseItem.Location.Y);
                case InsertType.Top: return new Point(baseItem.Location.X, baseItem.Location.Y - Height);
                default: return new Point(baseItem.Location.X, baseItem.Location.Y + baseItem.Height);
            }
        }
    }

    public partial class LayoutControlItem
    {
        public ContentAlignment ControlAlignment { get; set; } = ContentAlignment.MiddleCenter;
    }

    public partial class EmptySpaceItem
    {
        public EmptySpaceItem(LayoutControlGroup parent) : this() { parent?.AddItem(this); }
    }

    public partial class LayoutControlGroup
    {
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();

        /// <summary>Aggiunge un elemento largo quanto il gruppo, sotto gli altri.</summary>
        public LayoutControlItem AddItem()
        {
            var item = new LayoutControlItem { Size = new Size(Math.Max(100, Items.Select(i => i.Location.X + i.Size.Width).DefaultIfEmpty(0).Max()), 30),
                Location = new Point(0, Items.Select(i => i.Location.Y + i.Size.Height).DefaultIfEmpty(0).Max()) };
            Items.Add(item);
            return item;
        }

        /// <summary>Aggiunge l'elemento accanto a quello dato.</summary>
        public BaseLayoutItem AddItem(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType insertType)
        {
            item.Location = item.Accanto(baseItem, insertType);
            AddItem(item);
            return item;
        }
    }

    public partial class LayoutControl
    {
        /// <summary>Tutti gli elementi del layout, anche nascosti, cercabili per nome.</summary>
        public LayoutItemCollectionView Items => new LayoutItemCollectionView(this);
    }

    public class LayoutItemCollectionView
    {
        private readonly LayoutControl _layout;
        internal LayoutItemCollectionView(LayoutControl layout) { _layout = layout; }

        public BaseLayoutItem FindByName(string name) =>
            Tutti(_layout.Root).Concat(_layout.HiddenItems).FirstOrDefault(i => i.Name == name);

        private static System.Collections.Generic.IEnumerable<BaseLayoutItem> Tutti(BaseLayoutItem item)
        {
            yield return item;
            if (item is LayoutControlGroup g)
                foreach (var figlio in g.Items.SelectMany(Tutti)) yield return figlio;
            else if (item is TabbedControlGroup t)
                foreach (var figlio in t.TabPages.SelectMany(Tutti)) yield return figlio;
        }
    }
}
