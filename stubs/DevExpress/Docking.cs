// Stand-in for the vendor's docking panels, built on Windows Forms panels docked to the form's edges.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public StringList TopZIndexControls { get; } = new StringList();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DockPanelCollection : List<DockPanel>
    {
        public new void AddRange(IEnumerable<DockPanel> panels) { base.AddRange(panels); }
    }

    public class StringList : List<string>
    {
        public new void AddRange(IEnumerable<string> items) { base.AddRange(items); }
    }

    /// <summary>A panel docked to a form edge, with its Text as a caption above its ControlContainer.</summary>
    public class DockPanel : Panel
    {
        private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 18, BackColor = System.Drawing.SystemColors.ActiveCaption, ForeColor = System.Drawing.SystemColors.ActiveCaptionText };
        private DockingStyle dock;

        public DockPanel() { Controls.Add(caption); }
        public Guid ID { get; set; }
        public override string Text { get { return base.Text; } set { base.Text = value; caption.Text = value; } }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                // Float maps to DockStyle.None and leaves the panel where it is in its parent,
                // unlike the vendor's Float, which shows the panel in a floating window.
                base.Dock = value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right : value == DockingStyle.Top ? DockStyle.Top
                    : value == DockingStyle.Bottom ? DockStyle.Bottom : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer) e.Control.BringToFront();
        }
    }

    public class ControlContainer : Panel
    {
        public ControlContainer() { base.Dock = DockStyle.Fill; }
    }
}
