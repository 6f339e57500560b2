namespace cylanex
{
    partial class YYSB15
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YYSB15));
            this.SuspendLayout();
            // 
            // uiComboBox2
            // 
            resources.ApplyResources(this.uiComboBox2, "uiComboBox2");
            // 
            // uiLabel2
            // 
            resources.ApplyResources(this.uiLabel2, "uiLabel2");
            // 
            // YYSB15
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "YYSB15";
            this.PageIndex = 15;
            this.ResumeLayout(false);
        }
    }
}
