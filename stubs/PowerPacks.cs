// Stand-in for Microsoft.VisualBasic.PowerPacks, which no registry here serves. It holds only what
// InvoiceCtrl.Designer.cs uses: a ShapeContainer control that draws its LineShapes.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape
    {
        public string Name { get; set; }

        internal abstract void Draw(Graphics g);
    }

    public class LineShape : Shape
    {
        public int X1 { get; set; }
        public int Y1 { get; set; }
        public int X2 { get; set; }
        public int Y2 { get; set; }

        internal override void Draw(Graphics g)
        {
            // Draws with a fixed ControlDark pen, whereas the PowerPacks LineShape uses its own
            // BorderColor and BorderWidth.
            g.DrawLine(SystemPens.ControlDark, X1, Y1, X2, Y2);
        }
    }

    public class ShapeContainer : Control
    {
        private readonly List<Shape> shapes = new List<Shape>();

        public List<Shape> Shapes
        {
            get { return shapes; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in shapes)
            {
                shape.Draw(e.Graphics);
            }
        }
    }
}
