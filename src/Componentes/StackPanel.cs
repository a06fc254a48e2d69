/*
 * Lays out child controls in a single non-wrapping line and stretches them across the panel. On
 * resize, children in vertical flows get the client width minus the system scroll bar width, and
 * children in horizontal flows get the client height minus their top and bottom margins. When a
 * child is added, only the vertical-flow width rule applies. A child is stretched when
 * ForceAutoresizeOfControls is true or the child has AutoSize set. Each adjustment runs between
 * SuspendLayout and ResumeLayout.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace BrilaLio.Componentes
{
    public class StackPanel : FlowLayoutPanel
    {

        public StackPanel()
            : base()
        {
            InitializeComponent();
            // DefaultValue(true) only guides the designer; without this assignment the
            // auto-property would start false.
            this.ForceAutoresizeOfControls = true;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.WrapContents = false;
            this.ResumeLayout(false);
        }

        public new bool WrapContents
        {
            get { return base.WrapContents; }
            set { base.WrapContents = value; }
        }

        [DefaultValue(true)]
        public bool ForceAutoresizeOfControls
        {
            get;
            set;
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            this.SuspendLayout();
            // The scroll bar width is subtracted whether or not a bar is shown: a 300-pixel client
            // width with a 17-pixel bar gives each stretched child a width of 283.
            int vsbWidth = SystemInformation.VerticalScrollBarWidth;
            switch (this.FlowDirection)
            {
                case FlowDirection.TopDown:
                case FlowDirection.BottomUp:
                    foreach (Control c in this.Controls)
                    {
                        if (this.ForceAutoresizeOfControls || c.AutoSize == true)
                            c.Width = this.ClientSize.Width - vsbWidth;
                    }
                    break;
                case FlowDirection.LeftToRight:
                case FlowDirection.RightToLeft:
                    foreach (Control c in this.Controls)
                    {
                        if (this.ForceAutoresizeOfControls || c.AutoSize == true)
                            c.Height = this.ClientSize.Height - c.Margin.Top - c.Margin.Bottom;
                    }
                    break;
            }
            this.ResumeLayout();
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            int vsbWidth = SystemInformation.VerticalScrollBarWidth;
            base.OnControlAdded(e);
            this.SuspendLayout();
            // In a top-down or bottom-up flow a new child gets the full width minus scroll bar, under
            // the same rule as OnSizeChanged.
            if ((this.FlowDirection == FlowDirection.TopDown || this.FlowDirection == FlowDirection.BottomUp)
                && (this.ForceAutoresizeOfControls || e.Control.AutoSize == true))
                e.Control.Width = this.ClientSize.Width - vsbWidth;
            this.ResumeLayout();
        }

    }
}
