namespace cylanex
{
    partial class PTFY13
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PTFY13));
            this.SuspendLayout();
            // 
            // PTFY13
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "PTFY13";
            this.PageIndex = 13;
            this.ResumeLayout(false);
        }
    }
}
