/*
 * Dialog that shows scanner details read from the target drive: model, ESN, registration, firmware
 * and Wi-Fi versions, database date, and the drive's total and free space. All three group boxes
 * start disabled on load and are enabled only as data is found. The microSD box needs a drive
 * whose root matches the target. The unit and version boxes also need the file load to succeed
 * with a model other than "Unknown".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace BrareVio
{
	public class TallaViaInfoForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox Version_GroupBox;
		private System.Windows.Forms.Label DatabaseVaersion_Label;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label WifiVersion_Label;
		private System.Windows.Forms.Label FirmVersion_Label;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.GroupBox MicroSd_GroupBox;
		private System.Windows.Forms.Label FreeSpace_Label;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label DriveName_Label;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label TotalSize_Label;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox UnitInfo_GroupBox;
		private System.Windows.Forms.Label ESN_Label;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label RegistrationVersion_Label;
		private System.Windows.Forms.Label ModelName_Label;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;

		//-------------------------------------------------------------

		public TallaViaInfoForm()
		{
			// Must run before Load, because the Load handler writes to the labels created here.
			InitializeComponent();
		}

		//-------------------------------------------------------------

		private void TallaViaInfoForm_Load(object sender, EventArgs e)
		{
			string DriveName	= SntlFile.GetTargetRootDirName();
			// Keeps only the first three characters, for example "E:\Scanner" becomes "E:\", so it
			// can be compared with each drive's root text.
			string DriveNameMono	= DriveName.Remove(3);	// ドライブ名
			DriveInfo[] drive = DriveInfo.GetDrives();

			UnitInfo_GroupBox.Enabled	= false;
			Version_GroupBox.Enabled	= false;
			MicroSd_GroupBox.Enabled	= false;

			foreach (DriveInfo d in drive){
				string sd	= d.RootDirectory.ToString();
				if(sd == DriveNameMono){	// ドライブ名が一致
					FileHpInfo		info = new FileHpInfo(null);
					if( info.LoadFromTallaVia(sd+@"\"+Model.sdRoot) &&	// ドライブからバージョン情報とESN取得
						info.ModelName!="Unknown" )
					{
						ModelName_Label.Text		= info.ModelName.ToString();
						FirmVersion_Label.Text		= info.HpiFirmwareVersion.Version.ToString();
						string	WifiVersion	 = info.HpiWifiVersion.Version.ToString();
						string[] ver2;
						ver2						= WifiVersion.Split('.');
						// Keeps the first two dot-separated parts, for example "1.02.03" shows
						// "1.02". With no dot, the label keeps its "x.xx" placeholder.
						if(ver2.Length>=2){
							WifiVersion_Label.Text		= ver2[0] + "." + ver2[1];
						}
						ESN_Label.Text				= info.Esn.ToString();
						RegistrationVersion_Label.Text	= info.HpiRegistration.ToString(); 
						TargetVersion	TargetVer = new TargetVersion();
						// GetVersions must run before HpdbVersion is read.
						TargetVer.GetVersions();
						DatabaseVaersion_Label.Text	= TargetVer.HpdbVersion.ToString("MM/dd/yyyy");
						UnitInfo_GroupBox.Enabled	= true;
						Version_GroupBox.Enabled	= true;
					}
					MicroSd_GroupBox.Enabled	= true;
					DriveName_Label.Text		= DriveNameMono;
					// Bytes divided by 1024 twice give megabytes shown with one decimal; for
					// example, 2147483648 bytes shows 2048.0.
					double totalSize  			= (double)d.TotalSize / 1024 / 1024;
					TotalSize_Label.Text 	 	= totalSize.ToString("F1");
					double freespaceSize		= (double)d.TotalFreeSpace / 1024 / 1024;
					FreeSpace_Label.Text		= freespaceSize.ToString("F1");
				}
			}
		}

		//-------------------------------------------------------------

		protected override void Dispose( bool disposing )
		{
			if( disposing ){
				if(components != null){
					components.Dispose();
				}
			}
			// The component container is released only on explicit disposal, and the base form
			// then releases its own controls.
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.Version_GroupBox	 = new System.Windows.Forms.GroupBox();
			this.DatabaseVaersion_Label	= new System.Windows.Forms.Label();
			this.label39			  	 = new System.Windows.Forms.Label();
			this.WifiVersion_Label	     = new System.Windows.Forms.Label();
			this.FirmVersion_Label	  = new System.Windows.Forms.Label();
			this.label46			   = new System.Windows.Forms.Label();
			this.label47			   = new System.Windows.Forms.Label();
			this.MicroSd_GroupBox	 = new System.Windows.Forms.GroupBox();
			this.TotalSize_Label		 = new System.Windows.Forms.Label();
			this.label2			    = new System.Windows.Forms.Label();
			this.FreeSpace_Label	 = new System.Windows.Forms.Label();
			this.label3			    = new System.Windows.Forms.Label();
			this.DriveName_Label	 = new System.Windows.Forms.Label();
			this.label1			   = new System.Windows.Forms.Label();
			this.UnitInfo_GroupBox   = new System.Windows.Forms.GroupBox();
			this.ESN_Label	      = new System.Windows.Forms.Label();
			this.label5		     = new System.Windows.Forms.Label();
			this.RegistrationVersion_Label = new System.Windows.Forms.Label();
			this.ModelName_Label	 = new System.Windows.Forms.Label();
			this.label12		     = new System.Windows.Forms.Label();
			this.label13		     = new System.Windows.Forms.Label();
			this.Version_GroupBox.SuspendLayout();
			this.MicroSd_GroupBox.SuspendLayout();
			this.UnitInfo_GroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// Version_GroupBox
			// 
			this.Version_GroupBox.Controls.Add( this.DatabaseVaersion_Label );
			this.Version_GroupBox.Controls.Add( this.label39 );
			this.Version_GroupBox.Controls.Add( this.WifiVersion_Label );
			this.Version_GroupBox.Controls.Add( this.FirmVersion_Label );
			this.Version_GroupBox.Controls.Add( this.label46 );
			this.Version_GroupBox.Controls.Add( this.label47 );
			this.Version_GroupBox.Location	= new System.Drawing.Point( 225 , 12 );
			this.Version_GroupBox.Name	= "Version_GroupBox";
			this.Version_GroupBox.Size	= new System.Drawing.Size( 154 , 163 );
			this.Version_GroupBox.TabIndex	 = 1;
			this.Version_GroupBox.TabStop	   = false;
			this.Version_GroupBox.Text	= "Version Information";
			// 
			// DatabaseVaersion_Label
			// 
			this.DatabaseVaersion_Label.AutoSize	 = true;
			this.DatabaseVaersion_Label.Location	 = new System.Drawing.Point( 50 , 86 );
			this.DatabaseVaersion_Label.Name	 = "DatabaseVaersion_Label";
			this.DatabaseVaersion_Label.Size	 = new System.Drawing.Size( 72 , 16 );
			this.DatabaseVaersion_Label.TabIndex	   = 3;
			this.DatabaseVaersion_Label.Text	   = "xx/xx/xxxx";
			// 
			// label39
			// 
			this.label39.AutoSize	   = true;
			this.label39.Location	   = new System.Drawing.Point( 24 , 112 );
			this.label39.Name	   = "label39";
			this.label39.Size	   = new System.Drawing.Size( 85 , 16 );
			this.label39.TabIndex	 = 4;
			this.label39.Text	 = "Wi-Fi module";
			// 
			// WifiVersion_Label
			// 
			this.WifiVersion_Label.AutoSize		= true;
			this.WifiVersion_Label.Location	= new System.Drawing.Point( 50 , 128 );
			this.WifiVersion_Label.Name	= "WifiVersion_Label";
			this.WifiVersion_Label.Size	 = new System.Drawing.Size( 33 , 16 );
			this.WifiVersion_Label.TabIndex	   = 5;
			this.WifiVersion_Label.Text	   = "x.xx";
			// 
			// FirmVersion_Label
			// 
			this.FirmVersion_Label.AutoSize		= true;
			this.FirmVersion_Label.Location	= new System.Drawing.Point( 50 , 44 );
			this.FirmVersion_Label.Name	= "FirmVersion_Label";
			this.FirmVersion_Label.Size	= new System.Drawing.Size( 33 , 16 );
			this.FirmVersion_Label.TabIndex	  = 1;
			this.FirmVersion_Label.Text	   = "x.xx";
			// 
			// label46
			// 
			this.label46.AutoSize	  = true;
			this.label46.Location	  = new System.Drawing.Point( 24 , 70 );
			this.label46.Name	  = "label46";
			this.label46.Size	  = new System.Drawing.Size( 63 , 16 );
			this.label46.TabIndex	= 2;
			this.label46.Text	= "Database";
			// 
			// label47
			// 
			this.label47.AutoSize	  = true;
			this.label47.Location	  = new System.Drawing.Point( 24 , 28 );
			this.label47.Name	  = "label47";
			this.label47.Size	  = new System.Drawing.Size( 61 , 16 );
			this.label47.TabIndex	= 0;
			this.label47.Text	= "Firmware";
			// 
			// MicroSd_GroupBox
			// 
			this.MicroSd_GroupBox.Controls.Add( this.TotalSize_Label );
			this.MicroSd_GroupBox.Controls.Add( this.label2 );
			this.MicroSd_GroupBox.Controls.Add( this.FreeSpace_Label );
			this.MicroSd_GroupBox.Controls.Add( this.label3 );
			this.MicroSd_GroupBox.Controls.Add( this.DriveName_Label );
			this.MicroSd_GroupBox.Controls.Add( this.label1 );
			this.MicroSd_GroupBox.Location	= new System.Drawing.Point( 385 , 12 );
			this.MicroSd_GroupBox.Name	= "MicroSd_GroupBox";
			this.MicroSd_GroupBox.Size	= new System.Drawing.Size( 167 , 163 );
			this.MicroSd_GroupBox.TabIndex	   = 2;
			this.MicroSd_GroupBox.TabStop	 = false;
			this.MicroSd_GroupBox.Text	  = "microSD Information";
			// 
			// TotalSize_Label
			// 
			this.TotalSize_Label.AutoSize		 = true;
			this.TotalSize_Label.Location		= new System.Drawing.Point( 49 , 86 );
			this.TotalSize_Label.Name		= "TotalSize_Label";
			this.TotalSize_Label.Size	  = new System.Drawing.Size( 33 , 16 );
			this.TotalSize_Label.TabIndex	   = 3;
			this.TotalSize_Label.Text		  = "xx.x";
			// 
			// label2
			// 
			this.label2.AutoSize	  = true;
			this.label2.Location	  = new System.Drawing.Point( 23 , 70 );
			this.label2.Name	  = "label2";
			this.label2.Size	  = new System.Drawing.Size( 93 , 16 );
			this.label2.TabIndex	= 2;
			this.label2.Text	= "Total Size(MB)";
			// 
			// FreeSpace_Label
			// 
			this.FreeSpace_Label.AutoSize		 = true;
			this.FreeSpace_Label.Location		= new System.Drawing.Point( 49 , 128 );
			this.FreeSpace_Label.Name	  = "FreeSpace_Label";
			this.FreeSpace_Label.Size	  = new System.Drawing.Size( 33 , 16 );
			this.FreeSpace_Label.TabIndex	   = 5;
			this.FreeSpace_Label.Text		  = "xx.x";
			// 
			// label3
			// 
			this.label3.AutoSize	  = true;
			this.label3.Location	  = new System.Drawing.Point( 23 , 112 );
			this.label3.Name	  = "label3";
			this.label3.Size	  = new System.Drawing.Size( 107 , 16 );
			this.label3.TabIndex	= 4;
			this.label3.Text	= "Free Space (MB)";
			// 
			// DriveName_Label
			// 
			this.DriveName_Label.AutoSize		 = true;
			this.DriveName_Label.Location		= new System.Drawing.Point( 49 , 44 );
			this.DriveName_Label.Name		= "DriveName_Label";
			this.DriveName_Label.Size		= new System.Drawing.Size( 23 , 16 );
			this.DriveName_Label.TabIndex	   = 1;
			this.DriveName_Label.Text		= "x:\\";
			// 
			// label1
			// 
			this.label1.AutoSize	  = true;
			this.label1.Location	  = new System.Drawing.Point( 23 , 28 );
			this.label1.Name	  = "label1";
			this.label1.Size	  = new System.Drawing.Size( 36 , 16 );
			this.label1.TabIndex	= 0;
			this.label1.Text	= "Drive";
			// 
			// UnitInfo_GroupBox
			// 
			this.UnitInfo_GroupBox.Controls.Add( this.ESN_Label );
			this.UnitInfo_GroupBox.Controls.Add( this.label5 );
			this.UnitInfo_GroupBox.Controls.Add( this.RegistrationVersion_Label );
			this.UnitInfo_GroupBox.Controls.Add( this.ModelName_Label );
			this.UnitInfo_GroupBox.Controls.Add( this.label12 );
			this.UnitInfo_GroupBox.Controls.Add( this.label13 );
			this.UnitInfo_GroupBox.Location	= new System.Drawing.Point( 6 , 12 );
			this.UnitInfo_GroupBox.Name	= "UnitInfo_GroupBox";
			this.UnitInfo_GroupBox.Size	= new System.Drawing.Size( 213 , 163 );
			this.UnitInfo_GroupBox.TabIndex	   = 0;
			this.UnitInfo_GroupBox.TabStop	 = false;
			this.UnitInfo_GroupBox.Text	  = "Unit Information";
			// 
			// ESN_Label
			// 
			this.ESN_Label.AutoSize		= true;
			this.ESN_Label.Location		= new System.Drawing.Point( 48 , 86 );
			this.ESN_Label.Name		= "ESN_Label";
			this.ESN_Label.Size		 = new System.Drawing.Size( 106 , 16 );
			this.ESN_Label.TabIndex		   = 3;
			this.ESN_Label.Text		 = "xxxxxxxxxxxxxx";
			// 
			// label5
			// 
			this.label5.AutoSize		= true;
			this.label5.Location		= new System.Drawing.Point( 22 , 112 );
			this.label5.Name		= "label5";
			this.label5.Size		 = new System.Drawing.Size( 124 , 16 );
			this.label5.TabIndex		   = 4;
			this.label5.Text		   = "Registration Version";
			// 
			// RegistrationVersion_Label
			// 
			this.RegistrationVersion_Label.AutoSize	 = true;
			this.RegistrationVersion_Label.Location	 = new System.Drawing.Point( 48 , 128 );
			this.RegistrationVersion_Label.Name	= "RegistrationVersion_Label";
			this.RegistrationVersion_Label.Size	= new System.Drawing.Size( 22 , 16 );
			this.RegistrationVersion_Label.TabIndex	  = 6;
			this.RegistrationVersion_Label.Text	   = "xx";
			// 
			// ModelName_Label
			// 
			this.ModelName_Label.AutoSize		= true;
			this.ModelName_Label.Location	= new System.Drawing.Point( 48 , 44 );
			this.ModelName_Label.Name	= "ModelName_Label";
			this.ModelName_Label.Size	= new System.Drawing.Size( 48 , 16 );
			this.ModelName_Label.TabIndex	   = 1;
			this.ModelName_Label.Text	   = "----------";
			// 
			// label12
			// 
			this.label12.AutoSize	  = true;
			this.label12.Location	  = new System.Drawing.Point( 22 , 70 );
			this.label12.Name	  = "label12";
			this.label12.Size	  = new System.Drawing.Size( 35 , 16 );
			this.label12.TabIndex	= 2;
			this.label12.Text	= "ESN";
			// 
			// label13
			// 
			this.label13.AutoSize		= true;
			this.label13.Location		= new System.Drawing.Point( 22 , 28 );
			this.label13.Name		= "label13";
			this.label13.Size		= new System.Drawing.Size( 81 , 16 );
			this.label13.TabIndex	   = 0;
			this.label13.Text		= "Model Name";
			// 
			// TallaViaInfoForm
			// 
			this.AutoScaleDimensions	= new System.Drawing.SizeF( 7F , 16F );
			this.AutoScaleMode		   = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize			  = new System.Drawing.Size( 556 , 187 );
			this.Controls.Add( this.UnitInfo_GroupBox );
			this.Controls.Add( this.MicroSd_GroupBox );
			this.Controls.Add( this.Version_GroupBox );
			this.Font			   = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0) ));
			this.FormBorderStyle		= System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Margin			    = new System.Windows.Forms.Padding( 3 , 4 , 3 , 4 );
			this.MaximizeBox		= false;
			this.MinimizeBox		= false;
			this.Name				= "TallaViaInfoForm";
			this.ShowIcon		= false;
			this.ShowInTaskbar	  = false;
			this.StartPosition		= System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text				 = "Scanner Information";
			this.Load += new System.EventHandler(this.TallaViaInfoForm_Load);
			this.Version_GroupBox.ResumeLayout(false);
			this.Version_GroupBox.PerformLayout();
			this.MicroSd_GroupBox.ResumeLayout(false);
			this.MicroSd_GroupBox.PerformLayout();
			this.UnitInfo_GroupBox.ResumeLayout(false);
			this.UnitInfo_GroupBox.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
