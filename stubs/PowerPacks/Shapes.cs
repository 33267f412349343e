// Stand-in for Microsoft.VisualBasic.PowerPacks' ShapeContainer and LineShape: see README.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>A shape drawn by the ShapeContainer that holds it.</summary>
    public abstract class Shape : Component
    {
        public string Name { get; set; }

        internal abstract void Draw(Graphics g, Pen pen);
    }

    /// <summary>A straight line from (X1, Y1) to (X2, Y2), in the container's coordinates.</summary>
    public class LineShape : Shape
    {
        public int X1 { get; set; }
        public int Y1 { get; set; }
        public int X2 { get; set; }
        public int Y2 { get; set; }

        internal override void Draw(Graphics g, Pen pen)
        {
            g.DrawLine(pen, X1, Y1, X2, Y2);
        }
    }

    /// <summary>A transparent control that draws its shapes in its fore colour.</summary>
    public class ShapeContainer : Control
    {
        private readonly List<Shape> shapes = new List<Shape>();

        public ShapeContainer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public List<Shape> Shapes
        {
            get { return shapes; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(ForeColor))
            {
                foreach (Shape shape in shapes)
                    shape.Draw(e.Graphics, pen);
            }
        }
    }
}
