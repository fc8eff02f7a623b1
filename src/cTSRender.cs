/*
 * Gives tool strips and menu strips a flat near-white background: each overridden gradient stop
 * returns the same colMenu color, so begin, middle and end never differ.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DalmeLix
{
    public class cTSRender : ProfessionalColorTable
    {
        public Color colMenu { get { return Color.FromArgb(250, 250, 250); } }

        public override Color ToolStripGradientBegin { get { return colMenu; } }
        public override Color ToolStripGradientMiddle { get { return colMenu; } }
        public override Color ToolStripGradientEnd { get { return colMenu; } }
        public override Color MenuStripGradientBegin { get { return colMenu; } }
        public override Color MenuStripGradientEnd { get { return colMenu; } }

        public void init(ToolStrip ts)
        {
            // Builds the renderer on a fresh cTSRender instead of this instance, turns off rounded
            // edges, and sets black text on the given strip.
            ToolStripProfessionalRenderer r = new ToolStripProfessionalRenderer(new cTSRender());
            r.RoundedEdges = false;
            ts.Renderer = r;
            ts.ForeColor = Color.Black;
        }

    }
}
