namespace Erp.UI.App.CarrierEntry
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Ice.ExtendedProps;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinTabControl;
    using Ice.Lib.Framework;
    using Erp.Adapters.Carrier;
    using Ice.Lib.Customization;
    using Ice.Lib.Searches;
    using Ice.Lib.ExtendedProps;
    using Ice.Lib.ExportImport;
	using System.Resources;

    /// <summary>
    /// Panel Object. Inherits UserControl.
    /// </summary>
    public class CarrierDetailPanel : EpiBasePanel
    {		
        #region Member Fields

        public global::Ice.Lib.Framework.EpiButton btnKeyField;
        public global::Ice.Lib.Framework.EpiTextBox txtKeyField;
        private global::Ice.Lib.Framework.EpiGroupBox gpxCarrier;
        private global::Ice.Lib.Framework.EpiLabel lblDescription;
        private global::Ice.Lib.Framework.EpiTextBox txtDescription;
        private global::Ice.Lib.Framework.EpiShape epsActive;
        private global::Ice.Lib.Framework.EpiCheckBox chkActive;
        private global::Ice.Lib.Framework.EpiLabel lblSCAC;
        private global::Ice.Lib.Framework.EpiTextBox txtSCAC;

        #region Required designer variable.

        private System.ComponentModel.Container components;

        #endregion
        #endregion


        public CarrierDetailPanel()
        {
            InitializeComponent();   
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Designer generated code
  
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CarrierDetailPanel));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.btnKeyField = new Ice.Lib.Framework.EpiButton();
			this.txtKeyField = new Ice.Lib.Framework.EpiTextBox();
			this.gpxCarrier = new Ice.Lib.Framework.EpiGroupBox();
			this.lblSCAC = new Ice.Lib.Framework.EpiLabel();
			this.txtSCAC = new Ice.Lib.Framework.EpiTextBox();
			this.chkActive = new Ice.Lib.Framework.EpiCheckBox();
			this.epsActive = new Ice.Lib.Framework.EpiShape();
			this.txtDescription = new Ice.Lib.Framework.EpiTextBox();
			this.lblDescription = new Ice.Lib.Framework.EpiLabel();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyField)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gpxCarrier)).BeginInit();
			this.gpxCarrier.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSCAC)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkActive)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
			this.SuspendLayout();
			// 
			// btnKeyField
			// 
			this.btnKeyField.DBColumn = "SearchScreen";
			this.btnKeyField.EpiBinding = "Carrier.SearchScreen";
			this.btnKeyField.EpiGuid = "9d23bb59-ae37-4fca-9a3a-bd97b548cc98";
			this.btnKeyField.EpiKeyField = true;
			this.btnKeyField.Location = new System.Drawing.Point(34, 23);
			this.btnKeyField.Name = "btnKeyField";
			this.btnKeyField.Size = new System.Drawing.Size(96, 22);
			this.btnKeyField.TabIndex = 7;
			this.btnKeyField.TabStop = false;

			resources.ApplyResources(this.btnKeyField, "btnKeyField");
			this.btnKeyField.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
			// 
			// txtKeyField
			// 
			resources.ApplyResources(appearance1, "appearance1");
			resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
			appearance1.ForceApplyResources = "|FontData";
			this.txtKeyField.Appearance = appearance1;
			this.txtKeyField.AutoSize = false;
			this.txtKeyField.DBColumn = "Carrier";
			this.txtKeyField.EpiBinding = "Carrier.Carrier";
			this.txtKeyField.EpiGuid = "46567b2e-6bc0-4967-be35-a0ec6843838f";
			this.txtKeyField.EpiKeyField = true;
			this.txtKeyField.EpiLabel = "btnKeyField";
			this.txtKeyField.Location = new System.Drawing.Point(138, 24);
			this.txtKeyField.Name = "txtKeyField";
			this.txtKeyField.Size = new System.Drawing.Size(99, 20);
			this.txtKeyField.TabIndex = 6;
			// 
			// gpxCarrier
			// 
			this.gpxCarrier.Controls.Add(this.lblSCAC);
			this.gpxCarrier.Controls.Add(this.txtSCAC);
			this.gpxCarrier.Controls.Add(this.chkActive);
			this.gpxCarrier.Controls.Add(this.epsActive);
			this.gpxCarrier.Controls.Add(this.txtDescription);
			this.gpxCarrier.Controls.Add(this.lblDescription);
			this.gpxCarrier.Controls.Add(this.btnKeyField);
			this.gpxCarrier.Controls.Add(this.txtKeyField);
			this.gpxCarrier.EpiGuid = "810241f6-e91e-4112-be62-f77982737f3c";
			this.gpxCarrier.Location = new System.Drawing.Point(6, 6);
			this.gpxCarrier.Name = "gpxCarrier";
			this.gpxCarrier.Size = new System.Drawing.Size(505, 123);
			this.gpxCarrier.TabIndex = 11;
			// 
			// lblSCAC
			// 
			resources.ApplyResources(appearance5, "appearance5");
			resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
			appearance5.ForceApplyResources = "|FontData";
			this.lblSCAC.Appearance = appearance5;
			this.lblSCAC.EpiGuid = "b3682afc-2c5f-467a-aa93-e0acf61e24c8";
			this.lblSCAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblSCAC.Location = new System.Drawing.Point(10, 77);
			this.lblSCAC.Name = "lblSCAC";
			this.lblSCAC.Size = new System.Drawing.Size(120, 20);
			this.lblSCAC.TabIndex = 13;
			resources.ApplyResources(this.lblSCAC, "lblSCAC");
			// 
			// txtSCAC
			// 
			resources.ApplyResources(appearance4, "appearance4");
			resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
			appearance4.ForceApplyResources = "|FontData";
			this.txtSCAC.Appearance = appearance4;
			this.txtSCAC.AutoSize = false;
			this.txtSCAC.DBColumn = "SCAC";
			this.txtSCAC.EpiBinding = "Carrier.SCAC";
			this.txtSCAC.EpiGuid = "888d5e8e-5162-4258-a2dd-4d50d1c2d84d";
			this.txtSCAC.EpiLabel = "lblSCAC";
			this.txtSCAC.Location = new System.Drawing.Point(138, 77);
			this.txtSCAC.Name = "txtSCAC";
			this.txtSCAC.Size = new System.Drawing.Size(99, 21);
			this.txtSCAC.TabIndex = 12;
			// 
			// chkActive
			// 
			this.chkActive.BackColorInternal = System.Drawing.Color.Transparent;
			this.chkActive.DBColumn = "Active";
			this.chkActive.EpiBinding = "Carrier.Active";
			this.chkActive.EpiGuid = "dfa37057-8db4-4784-9330-6134ff6e8d0f";
			this.chkActive.EpiLabel = "epsActive";
			this.chkActive.Location = new System.Drawing.Point(475, 25);
			this.chkActive.Name = "chkActive";
			this.chkActive.Size = new System.Drawing.Size(16, 17);
			this.chkActive.TabIndex = 11;
			// 
			// epsActive
			// 
			this.epsActive.DBColumn = "ActiveShape";
			resources.ApplyResources(this.epsActive, "epsActive");
			this.epsActive.EpiBinding = "Carrier.ActiveShape";
			this.epsActive.EpiGuid = "da8a7c01-d692-4a6e-9d3c-9456f1be6fad";
			this.epsActive.EpiTransaction = null;
			this.epsActive.Location = new System.Drawing.Point(317, 23);
			this.epsActive.Name = "epsActive";
			this.epsActive.Size = new System.Drawing.Size(150, 21);
			this.epsActive.TabIndex = 10;
			// 
			// txtDescription
			// 
			resources.ApplyResources(appearance3, "appearance3");
			resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
			appearance3.ForceApplyResources = "|FontData";
			this.txtDescription.Appearance = appearance3;
			this.txtDescription.AutoSize = false;
			this.txtDescription.DBColumn = "Description";
			this.txtDescription.EpiBinding = "Carrier.Description";
			this.txtDescription.EpiGuid = "b16bebc5-e920-434b-b2c9-5a841a28bf94";
			this.txtDescription.EpiLabel = "lblDescription";
			this.txtDescription.Location = new System.Drawing.Point(138, 50);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(350, 21);
			this.txtDescription.TabIndex = 9;
			// 
			// lblDescription
			// 
			resources.ApplyResources(appearance2, "appearance2");
			resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
			appearance2.ForceApplyResources = "|FontData";
			this.lblDescription.Appearance = appearance2;
			this.lblDescription.EpiGuid = "8c252c93-7dd1-4415-98c1-f383a5320702";
			this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblDescription.Location = new System.Drawing.Point(10, 51);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(120, 20);
			this.lblDescription.TabIndex = 8;
			resources.ApplyResources(this.lblDescription, "lblDescription");
			// 
			// CarrierDetailPanel
			// 
			this.Controls.Add(this.gpxCarrier);
			this.Name = "CarrierDetailPanel";
			this.Size = new System.Drawing.Size(514, 140);
			this.Controls.SetChildIndex(this.gpxCarrier, 0);
			((System.ComponentModel.ISupportInitialize)(this.txtKeyField)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gpxCarrier)).EndInit();
			this.gpxCarrier.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtSCAC)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkActive)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
        #endregion

    }
}
