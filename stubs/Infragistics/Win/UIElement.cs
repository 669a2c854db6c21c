// Stand-in for Infragistics: UI elements (the parts a control draws, with their rectangles and objects) and draw filters.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class UIElement
    {
        private readonly UIElementsCollection childElements = new UIElementsCollection();
        private readonly UIElement parent;
        private readonly object context;
        private Control control;

        public UIElement(UIElement parent, Rectangle rect, object context)
        {
            this.parent = parent;
            this.context = context;
            Rect = rect;
            if (parent != null)
                parent.childElements.Add(this);
        }

        public UIElement(Control control, Rectangle rect) : this(null, rect, control)
        {
            this.control = control;
        }

        public UIElement Parent { get { return parent; } }

        public Rectangle Rect { get; set; }

        public UIElementsCollection ChildElements { get { return childElements; } }

        public Control Control
        {
            get { return control != null ? control : parent != null ? parent.Control : null; }
        }

        public UIElement ElementFromPoint(Point point)
        {
            if (!Rect.Contains(point))
                return null;
            for (int i = childElements.Count - 1; i >= 0; i--)
            {
                UIElement found = childElements[i].ElementFromPoint(point);
                if (found != null)
                    return found;
            }
            return this;
        }

        public UIElement GetAncestor(Type type)
        {
            for (UIElement e = this; e != null; e = e.parent)
                if (type.IsInstanceOfType(e))
                    return e;
            return null;
        }

        public object GetContext()
        {
            for (UIElement e = this; e != null; e = e.parent)
                if (e.context != null)
                    return e.context;
            return null;
        }

        public object GetContext(Type type)
        {
            for (UIElement e = this; e != null; e = e.parent)
                if (type.IsInstanceOfType(e.context))
                    return e.context;
            return null;
        }

        public void Invalidate(bool recalcRects)
        {
            Control c = Control;
            if (c != null)
                c.Invalidate(Rect);
        }

        // Lets a draw filter draw this element and its children over the control's own painting.
        public void Draw(Graphics graphics, IUIElementDrawFilter filter)
        {
            if (filter != null)
            {
                UIElementDrawParams p = new UIElementDrawParams(this, graphics);
                DrawPhase phases = filter.GetPhasesToFilter(ref p);
                if ((phases & DrawPhase.BeforeDrawElement) != 0 && filter.DrawElement(DrawPhase.BeforeDrawElement, ref p))
                    return;
                foreach (UIElement child in childElements)
                    child.Draw(graphics, filter);
                if ((phases & DrawPhase.AfterDrawElement) != 0)
                    filter.DrawElement(DrawPhase.AfterDrawElement, ref p);
            }
        }
    }

    public class UIElementsCollection : KeyedSubObjectsCollection<UIElement>
    {
    }

    public class ImageUIElement : UIElement
    {
        public ImageUIElement(UIElement parent, Rectangle rect, Image image) : base(parent, rect, null)
        {
            Image = image;
        }

        public Image Image { get; set; }
    }

    public class TextUIElement : UIElement
    {
        public TextUIElement(UIElement parent, Rectangle rect, string text) : base(parent, rect, null)
        {
            Text = text;
        }

        public string Text { get; set; }
    }

    public struct UIElementDrawParams
    {
        private readonly UIElement element;
        private readonly Graphics graphics;

        public UIElementDrawParams(UIElement element, Graphics graphics)
        {
            this.element = element;
            this.graphics = graphics;
        }

        public UIElement Element { get { return element; } }

        public Graphics Graphics { get { return graphics; } }
    }

    public interface IUIElementDrawFilter
    {
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);

        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
    }

    public class UIElementEventArgs : EventArgs
    {
        private readonly UIElement element;

        public UIElementEventArgs(UIElement element)
        {
            this.element = element;
        }

        public UIElement Element { get { return element; } }
    }

    public delegate void UIElementEventHandler(object sender, UIElementEventArgs e);
}
