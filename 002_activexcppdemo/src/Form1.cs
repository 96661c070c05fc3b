/*
 * Builds a three-tab Windows Forms window around one ActiveX control, axVFVideoInfoX1, and uses it
 * to report media details. Choosing a file on the first tab makes the control read it and lists
 * its video, audio and text stream properties. Choosing a DVD IFO file on the second tab lists its
 * titles, and selecting a title fills in its video, audio and subtitle details. On load the form
 * asks the control for its codec, filter and device lists and fills the third tab's combo boxes,
 * where each Settings button opens a property page for the selected entry when one exists. The
 * control holds the state between calls, so each read or fill call must come before the properties
 * it populates are read.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using System.ComponentModel;

namespace activex_cpp_demo
{
	public class Form1 : Form
	{
		/// <summary>
		/// Controls of the "Filters &amp;&amp; Devices" tab. The three Settings buttons are enabled
		/// or disabled by the selection handlers of the codec and filter combo boxes beside them.
		/// </summary>
		internal TabPage tabControlPage3;
		internal Button btDS;
		internal Button btAudio;
		internal Button btVideo;
		internal ComboBox cbSpkr;
		internal ComboBox cbTuner;
		internal ComboBox cbVideoInput;
		internal ComboBox cbAudioInput;
		internal ComboBox cbDSFilters;
		internal ComboBox cbAudioCodec;
		internal ComboBox cbVideoCodec;
		internal Label lblSpkr;
		internal Label lblTuners;
		internal Label lblVInput;
		internal Label lblAInput;
		internal Label lblDSFilters;
		internal Label lblAudioCodecs;
		internal Label lblVideoCodecs;
		/// <summary>
		/// Controls of the "DVD Info" tab: edDVD shows the chosen IFO path, lbTitles lists the
		/// titles, and edVideo, cbAudio and cbSubtitles show the details of the selected title.
		/// </summary>
		internal TabPage tabControlPage2;
		internal TextBox edVideo;
		internal TextBox edDVD;
		internal ListBox lbTitles;
		internal Button button1;
		internal ComboBox cbAudio;
		internal ComboBox cbSubtitles;
		internal Label label6;
		internal Label label5;
		internal Label label8;
		internal Label label4;
		internal Label label3;
		/// <summary>
		/// tabControl1 hosts the three tab pages. tabControlPage ("File info") holds the path box,
		/// the result list lblist and the small ActiveX control.
		/// </summary>
		internal TabControl tabControl1;
		internal TabPage tabControlPage;
		internal TextBox edFilename;
		internal ListBox lblist;
		internal Button btOpen;
		internal Label lblInputFile;
		/// <summary>
		/// OpenFileDialog2 picks the DVD IFO file in button1_Click, and OpenFileDialog1 picks the
		/// media file in btOpenFile_Click.
		/// </summary>
		internal OpenFileDialog OpenFileDialog2;
		internal OpenFileDialog OpenFileDialog1;
		/// <summary>
		/// Designer component container, which DisposeComponents disposes only when it is non-null.
		/// </summary>
		private System.ComponentModel.Container components;

		/// <summary>
		/// Creates all controls and wires every event handler, including Load, so it has to run
		/// before any handler can touch a control.
		/// </summary>
		public Form1()
		{
			this.InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Child components are released only when disposing is true; when it is false, only
			// the base class cleanup runs.
			if (disposing)
			{
				DisposeComponents();
			}
			base.Dispose(disposing);
		}

		
		private void DisposeComponents()
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		
		
		#region "AxVFVideoInfoX1"
		private AxMelsaVo.AxVFVideoInfoX axVFVideoInfoX1;
		#endregion "AxVFVideoInfoX1"

		/// <summary>
		/// Creates each control, then sets its properties with layout suspended so the form lays
		/// out once at the end. The ActiveX control is wrapped in BeginInit/EndInit, and its
		/// OcxState, loaded from the form's resources, is set between the two calls. Several Name
		/// values differ from the field names (btDS is named "btDSSettings", lblInputFile
		/// "label1"), and the handler names follow the Name values.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.tabControlPage3 = new System.Windows.Forms.TabPage();
			this.btDS = new System.Windows.Forms.Button();
			this.btAudio = new System.Windows.Forms.Button();
			this.btVideo = new System.Windows.Forms.Button();
			this.cbSpkr = new System.Windows.Forms.ComboBox();
			this.cbTuner = new System.Windows.Forms.ComboBox();
			this.cbVideoInput = new System.Windows.Forms.ComboBox();
			this.cbAudioInput = new System.Windows.Forms.ComboBox();
			this.cbDSFilters = new System.Windows.Forms.ComboBox();
			this.cbAudioCodec = new System.Windows.Forms.ComboBox();
			this.cbVideoCodec = new System.Windows.Forms.ComboBox();
			this.lblSpkr = new System.Windows.Forms.Label();
			this.lblTuners = new System.Windows.Forms.Label();
			this.lblVInput = new System.Windows.Forms.Label();
			this.lblAInput = new System.Windows.Forms.Label();
			this.lblDSFilters = new System.Windows.Forms.Label();
			this.lblAudioCodecs = new System.Windows.Forms.Label();
			this.lblVideoCodecs = new System.Windows.Forms.Label();
			this.tabControlPage2 = new System.Windows.Forms.TabPage();
			this.edVideo = new System.Windows.Forms.TextBox();
			this.edDVD = new System.Windows.Forms.TextBox();
			this.lbTitles = new System.Windows.Forms.ListBox();
			this.button1 = new System.Windows.Forms.Button();
			this.cbAudio = new System.Windows.Forms.ComboBox();
			this.cbSubtitles = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabControlPage = new System.Windows.Forms.TabPage();
			this.axVFVideoInfoX1 = new AxMelsaVo.AxVFVideoInfoX();
			this.edFilename = new System.Windows.Forms.TextBox();
			this.lblist = new System.Windows.Forms.ListBox();
			this.btOpen = new System.Windows.Forms.Button();
			this.lblInputFile = new System.Windows.Forms.Label();
			this.OpenFileDialog2 = new System.Windows.Forms.OpenFileDialog();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.tabControlPage3.SuspendLayout();
			this.tabControlPage2.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabControlPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axVFVideoInfoX1)).BeginInit();
			this.SuspendLayout();
			// tabPage3
			//
			this.tabControlPage3.Controls.Add(this.btDS);
			this.tabControlPage3.Controls.Add(this.btAudio);
			this.tabControlPage3.Controls.Add(this.btVideo);
			this.tabControlPage3.Controls.Add(this.cbSpkr);
			this.tabControlPage3.Controls.Add(this.cbTuner);
			this.tabControlPage3.Controls.Add(this.cbVideoInput);
			this.tabControlPage3.Controls.Add(this.cbAudioInput);
			this.tabControlPage3.Controls.Add(this.cbDSFilters);
			this.tabControlPage3.Controls.Add(this.cbAudioCodec);
			this.tabControlPage3.Controls.Add(this.cbVideoCodec);
			this.tabControlPage3.Controls.Add(this.lblTuners);
			this.tabControlPage3.Controls.Add(this.lblAInput);
			this.tabControlPage3.Controls.Add(this.lblVInput);
			this.tabControlPage3.Controls.Add(this.lblSpkr);
			this.tabControlPage3.Controls.Add(this.lblDSFilters);
			this.tabControlPage3.Controls.Add(this.lblAudioCodecs);
			this.tabControlPage3.Controls.Add(this.lblVideoCodecs);
			this.tabControlPage3.Location = new System.Drawing.Point(4, 22);
			this.tabControlPage3.Name = "tabPage3";
			this.tabControlPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabControlPage3.Size = new System.Drawing.Size(307, 335);
			this.tabControlPage3.TabIndex = 2;
			this.tabControlPage3.Text = "Filters && Devices";
			this.tabControlPage3.UseVisualStyleBackColor = true;
			// btDS
			//
			this.btDS.Location = new System.Drawing.Point(215, 114);
			this.btDS.Name = "btDSSettings";
			this.btDS.Size = new System.Drawing.Size(75, 23);
			this.btDS.TabIndex = 16;
			this.btDS.Text = "Settings";
			this.btDS.UseVisualStyleBackColor = true;
			this.btDS.Click += new System.EventHandler(this.btDSSettings_Click);
			// btAudio
			//
			this.btAudio.Location = new System.Drawing.Point(215, 71);
			this.btAudio.Name = "btAudioSettings";
			this.btAudio.Size = new System.Drawing.Size(75, 23);
			this.btAudio.TabIndex = 15;
			this.btAudio.Text = "Settings";
			this.btAudio.UseVisualStyleBackColor = true;
			this.btAudio.Click += new System.EventHandler(this.btAudioSettings_Click);
			// btVideo
			//
			this.btVideo.Location = new System.Drawing.Point(215, 28);
			this.btVideo.Name = "btVideoSettings";
			this.btVideo.Size = new System.Drawing.Size(75, 23);
			this.btVideo.TabIndex = 14;
			this.btVideo.Text = "Settings";
			this.btVideo.UseVisualStyleBackColor = true;
			this.btVideo.Click += new System.EventHandler(this.btVideoSettings_Click);
			// cbSpkr
			//
			this.cbSpkr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSpkr.FormattingEnabled = true;
			this.cbSpkr.Location = new System.Drawing.Point(9, 303);
			this.cbSpkr.Name = "cbAudioOutputDevices";
			this.cbSpkr.Size = new System.Drawing.Size(281, 21);
			this.cbSpkr.TabIndex = 13;
			// cbTuner
			//
			this.cbTuner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTuner.FormattingEnabled = true;
			this.cbTuner.Location = new System.Drawing.Point(9, 257);
			this.cbTuner.Name = "cbTVTuners";
			this.cbTuner.Size = new System.Drawing.Size(281, 21);
			this.cbTuner.TabIndex = 12;
			// cbVideoInput
			//
			this.cbVideoInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVideoInput.FormattingEnabled = true;
			this.cbVideoInput.Location = new System.Drawing.Point(9, 164);
			this.cbVideoInput.Name = "cbVideoCaptureDevices";
			this.cbVideoInput.Size = new System.Drawing.Size(281, 21);
			this.cbVideoInput.TabIndex = 11;
			// cbAudioInput
			//
			this.cbAudioInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAudioInput.FormattingEnabled = true;
			this.cbAudioInput.Location = new System.Drawing.Point(9, 210);
			this.cbAudioInput.Name = "cbAudioCaptureDevices";
			this.cbAudioInput.Size = new System.Drawing.Size(281, 21);
			this.cbAudioInput.TabIndex = 10;
			// cbDSFilters
			//
			this.cbDSFilters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDSFilters.FormattingEnabled = true;
			this.cbDSFilters.Location = new System.Drawing.Point(9, 116);
			this.cbDSFilters.Name = "cbDirectShowFilters";
			this.cbDSFilters.Size = new System.Drawing.Size(200, 21);
			this.cbDSFilters.TabIndex = 9;
			this.cbDSFilters.SelectedIndexChanged += new System.EventHandler(this.cbDirectShowFilters_SelectedIndexChanged);
			// cbAudioCodec
			//
			this.cbAudioCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAudioCodec.FormattingEnabled = true;
			this.cbAudioCodec.Location = new System.Drawing.Point(9, 73);
			this.cbAudioCodec.Name = "cbAudioCodecs";
			this.cbAudioCodec.Size = new System.Drawing.Size(200, 21);
			this.cbAudioCodec.TabIndex = 8;
			this.cbAudioCodec.SelectedIndexChanged += new System.EventHandler(this.cbAudioCodecs_SelectedIndexChanged);
			// cbVideoCodec
			//
			this.cbVideoCodec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbVideoCodec.FormattingEnabled = true;
			this.cbVideoCodec.Location = new System.Drawing.Point(9, 30);
			this.cbVideoCodec.Name = "cbVideoCodecs";
			this.cbVideoCodec.Size = new System.Drawing.Size(200, 21);
			this.cbVideoCodec.TabIndex = 7;
			this.cbVideoCodec.SelectedIndexChanged += new System.EventHandler(this.cbVideoCodecs_SelectedIndexChanged);
			// lblSpkr
			//
			this.lblSpkr.AutoSize = true;
			this.lblSpkr.Location = new System.Drawing.Point(6, 287);
			this.lblSpkr.Name = "label10";
			this.lblSpkr.Size = new System.Drawing.Size(110, 13);
			this.lblSpkr.TabIndex = 3;
			this.lblSpkr.Text = "Audio output devices:";
			// lblTuners
			//
			this.lblTuners.AutoSize = true;
			this.lblTuners.Location = new System.Drawing.Point(6, 241);
			this.lblTuners.Name = "label13";
			this.lblTuners.Size = new System.Drawing.Size(56, 13);
			this.lblTuners.TabIndex = 6;
			this.lblTuners.Text = "TV tuners:";
			// lblVInput
			//
			this.lblVInput.AutoSize = true;
			this.lblVInput.Location = new System.Drawing.Point(6, 149);
			this.lblVInput.Name = "label11";
			this.lblVInput.Size = new System.Drawing.Size(116, 13);
			this.lblVInput.TabIndex = 4;
			this.lblVInput.Text = "Video capture devices:";
			// lblAInput
			//
			this.lblAInput.AutoSize = true;
			this.lblAInput.Location = new System.Drawing.Point(6, 194);
			this.lblAInput.Name = "label12";
			this.lblAInput.Size = new System.Drawing.Size(116, 13);
			this.lblAInput.TabIndex = 5;
			this.lblAInput.Text = "Audio capture devices:";
			// lblDSFilters
			//
			this.lblDSFilters.AutoSize = true;
			this.lblDSFilters.Location = new System.Drawing.Point(6, 100);
			this.lblDSFilters.Name = "label9";
			this.lblDSFilters.Size = new System.Drawing.Size(92, 13);
			this.lblDSFilters.TabIndex = 2;
			this.lblDSFilters.Text = "DirectShow filters:";
			// lblAudioCodecs
			//
			this.lblAudioCodecs.AutoSize = true;
			this.lblAudioCodecs.Location = new System.Drawing.Point(6, 58);
			this.lblAudioCodecs.Name = "label7";
			this.lblAudioCodecs.Size = new System.Drawing.Size(75, 13);
			this.lblAudioCodecs.TabIndex = 1;
			this.lblAudioCodecs.Text = "Audio codecs:";
			// lblVideoCodecs
			//
			this.lblVideoCodecs.AutoSize = true;
			this.lblVideoCodecs.Location = new System.Drawing.Point(6, 14);
			this.lblVideoCodecs.Name = "label2";
			this.lblVideoCodecs.Size = new System.Drawing.Size(75, 13);
			this.lblVideoCodecs.TabIndex = 0;
			this.lblVideoCodecs.Text = "Video codecs:";
			// tabPage2
			//
			this.tabControlPage2.Controls.Add(this.edVideo);
			this.tabControlPage2.Controls.Add(this.edDVD);
			this.tabControlPage2.Controls.Add(this.lbTitles);
			this.tabControlPage2.Controls.Add(this.button1);
			this.tabControlPage2.Controls.Add(this.cbAudio);
			this.tabControlPage2.Controls.Add(this.cbSubtitles);
			this.tabControlPage2.Controls.Add(this.label6);
			this.tabControlPage2.Controls.Add(this.label5);
			this.tabControlPage2.Controls.Add(this.label8);
			this.tabControlPage2.Controls.Add(this.label4);
			this.tabControlPage2.Controls.Add(this.label3);
			this.tabControlPage2.Location = new System.Drawing.Point(4, 22);
			this.tabControlPage2.Name = "tabPage2";
			this.tabControlPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabControlPage2.Size = new System.Drawing.Size(307, 335);
			this.tabControlPage2.TabIndex = 1;
			this.tabControlPage2.Text = "DVD Info";
			this.tabControlPage2.UseVisualStyleBackColor = true;
			// edVideo
			//
			this.edVideo.Location = new System.Drawing.Point(150, 74);
			this.edVideo.Name = "edVideo";
			this.edVideo.ReadOnly = true;
			this.edVideo.Size = new System.Drawing.Size(139, 20);
			this.edVideo.TabIndex = 10;
			// edDVD
			//
			this.edDVD.Location = new System.Drawing.Point(19, 29);
			this.edDVD.Name = "edDVD";
			this.edDVD.Size = new System.Drawing.Size(252, 20);
			this.edDVD.TabIndex = 9;
			// lbTitles
			//
			this.lbTitles.FormattingEnabled = true;
			this.lbTitles.Location = new System.Drawing.Point(19, 76);
			this.lbTitles.Name = "lbTitles";
			this.lbTitles.Size = new System.Drawing.Size(122, 134);
			this.lbTitles.TabIndex = 8;
			this.lbTitles.SelectedIndexChanged += new System.EventHandler(this.lbTitles_SelectedIndexChanged);
			// button1
			//
			this.button1.Location = new System.Drawing.Point(278, 29);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(23, 23);
			this.button1.TabIndex = 7;
			this.button1.Text = "...";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// cbAudio
			//
			this.cbAudio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAudio.FormattingEnabled = true;
			this.cbAudio.Location = new System.Drawing.Point(150, 125);
			this.cbAudio.Name = "cbAudio";
			this.cbAudio.Size = new System.Drawing.Size(139, 21);
			this.cbAudio.TabIndex = 6;
			// cbSubtitles
			//
			this.cbSubtitles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSubtitles.FormattingEnabled = true;
			this.cbSubtitles.Location = new System.Drawing.Point(150, 180);
			this.cbSubtitles.Name = "cbSubtitles";
			this.cbSubtitles.Size = new System.Drawing.Size(139, 21);
			this.cbSubtitles.TabIndex = 5;
			// label6
			//
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(147, 164);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(47, 13);
			this.label6.TabIndex = 4;
			this.label6.Text = "Subtitles";
			// label5
			//
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(147, 58);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(34, 13);
			this.label5.TabIndex = 3;
			this.label5.Text = "Video";
			// label8
			//
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(16, 13);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(96, 13);
			this.label8.TabIndex = 0;
			this.label8.Text = "Input DVD IFO File";
			// label4
			//
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(147, 109);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(73, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Audio streams";
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(16, 60);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(32, 13);
			this.label3.TabIndex = 1;
			this.label3.Text = "Titles";
			// tabControl1
			//
			this.tabControl1.Controls.Add(this.tabControlPage);
			this.tabControl1.Controls.Add(this.tabControlPage2);
			this.tabControl1.Controls.Add(this.tabControlPage3);
			this.tabControl1.Location = new System.Drawing.Point(16, 11);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(315, 361);
			this.tabControl1.TabIndex = 1;
			// tabPage1
			//
			this.tabControlPage.Controls.Add(this.axVFVideoInfoX1);
			this.tabControlPage.Controls.Add(this.edFilename);
			this.tabControlPage.Controls.Add(this.lblist);
			this.tabControlPage.Controls.Add(this.btOpen);
			this.tabControlPage.Controls.Add(this.lblInputFile);
			this.tabControlPage.Location = new System.Drawing.Point(4, 22);
			this.tabControlPage.Name = "tabPage1";
			this.tabControlPage.Padding = new System.Windows.Forms.Padding(3);
			this.tabControlPage.Size = new System.Drawing.Size(307, 335);
			this.tabControlPage.TabIndex = 0;
			this.tabControlPage.Text = "File info";
			this.tabControlPage.UseVisualStyleBackColor = true;
			// AxVFVideoInfoX1
			//
			this.axVFVideoInfoX1.Location = new System.Drawing.Point(6, 300);
			this.axVFVideoInfoX1.Name = "axVFVideoInfoX1";
			this.axVFVideoInfoX1.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("axVFVideoInfoX1.OcxState");
			this.axVFVideoInfoX1.Size = new System.Drawing.Size(32, 29);
			this.axVFVideoInfoX1.TabIndex = 5;
			// edFilename
			//
			this.edFilename.Location = new System.Drawing.Point(19, 29);
			this.edFilename.Name = "edFilename";
			this.edFilename.Size = new System.Drawing.Size(241, 20);
			this.edFilename.TabIndex = 3;
			// lblist
			//
			this.lblist.FormattingEnabled = true;
			this.lblist.Location = new System.Drawing.Point(19, 66);
			this.lblist.Name = "lblist";
			this.lblist.Size = new System.Drawing.Size(270, 186);
			this.lblist.TabIndex = 2;
			// btOpenFile
			//
			this.btOpen.Location = new System.Drawing.Point(266, 27);
			this.btOpen.Name = "btOpenFile";
			this.btOpen.Size = new System.Drawing.Size(23, 23);
			this.btOpen.TabIndex = 1;
			this.btOpen.Text = "...";
			this.btOpen.UseVisualStyleBackColor = true;
			this.btOpen.Click += new System.EventHandler(this.btOpenFile_Click);
			// label1
			//
			this.lblInputFile.AutoSize = true;
			this.lblInputFile.Location = new System.Drawing.Point(16, 13);
			this.lblInputFile.Name = "label1";
			this.lblInputFile.Size = new System.Drawing.Size(47, 13);
			this.lblInputFile.TabIndex = 0;
			this.lblInputFile.Text = "Input file";
			// OpenFileDialog2
			//
			this.OpenFileDialog2.FileName = "openFileDialog1";
			// OpenFileDialog1
			//
			this.OpenFileDialog1.FileName = "openFileDialog1";
			// Form1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(343, 384);
			this.Controls.Add(this.tabControl1);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Name = "Form1";
			this.Text = "VisioForge Video Info SDK Demo (VC++)";
			this.tabControlPage3.ResumeLayout(false);
			this.tabControlPage3.PerformLayout();
			this.tabControlPage2.ResumeLayout(false);
			this.tabControlPage2.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabControlPage.ResumeLayout(false);
			this.tabControlPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.axVFVideoInfoX1)).EndInit();
			this.ResumeLayout(false);
		}
		
		
		/// <summary>
		/// Maps an integer language code, read from the control for DVD audio and subpicture
		/// streams, to a display name. Several codes can share one name: 1033, 2057 and 3081 all
		/// return "English", while 2074 returns "Serbian(Latin)" and 3098 returns
		/// "Serbian(Cyrillic)".
		/// </summary>
		private string VFI_LanguageFromIndex(int i)
		{
			switch (i)
			{
				case 128:
					return "Mongolian(Mongolian)";
				case 1024:
				case 1025:
				case 2049:
				case 3073:
				case 4097:
				case 5121:
				case 6145:
				case 7169:
				case 8193:
				case 9217:
				case 11265:
				case 12289:
				case 13313:
				case 14337:
				case 15361:
				case 16385:
					return "Arabic";
				case 1026:
					return "Bulgarian";
				case 1027:
					return "Catalan";
				case 1028:
				case 3076:
					return "Chinese(Traditional)";
				case 2052:
				case 4100:
				case 5124:
					return "Chinese(Simplified)";
				case 1029:
					return "Czech";
				case 1030:
					return "Danish";
				case 1031:
				case 2055:
				case 3079:
				case 4103:
				case 5127:
					return "German";
				case 1032:
				case 8200:
					return "Greek";
				case 1033:
				case 2057:
				case 3081:
				case 4105:
				case 5129:
				case 6153:
				case 7177:
				case 8201:
				case 9225:
				case 10249:
				case 11273:
				case 12297:
				case 13321:
				case 14345:
				case 15369:
				case 16393:
				case 17417:
				case 18441:
					return "English";
				case 1034:
				case 2058:
				case 3082:
				case 4106:
				case 5130:
				case 6154:
				case 7178:
				case 8202:
				case 9226:
				case 10250:
				case 11274:
				case 12298:
				case 13322:
				case 14346:
				case 15370:
				case 16394:
				case 17418:
				case 18442:
				case 19466:
				case 20490:
				case 21514:
				case 58378:
					return "Spanish";
				case 1035:
					return "Finnish";
				case 1036:
				case 2060:
				case 3084:
				case 4108:
				case 5132:
				case 6156:
				case 7180:
				case 8204:
				case 9228:
				case 10252:
				case 11276:
				case 12300:
				case 13324:
				case 14348:
				case 15372:
				case 58380:
					return "French";
				case 1037:
					return "Hebrew";
				case 1038:
					return "Hungarian";
				case 1039:
					return "Icelandic";
				case 1040:
				case 2064:
					return "Italian";
				case 1041:
					return "Japanese";
				case 1042:
					return "Korean";
				case 2066:
					return "Korean(Johab)";
				case 1043:
				case 2067:
					return "Dutch";
				case 1044:
				case 2068:
					return "Norwegian";
				case 1045:
					return "Polish";
				case 1046:
				case 2070:
					return "Portuguese";
				case 1047:
					return "Rhaeto";
				case 1048:
				case 2072:
					return "Romanian";
				case 1049:
				case 2073:
					return "Russian";
				case 1050:
				case 4122:
					return "Croatian";
				case 2074:
					return "Serbian(Latin)";
				case 3098:
					return "Serbian(Cyrillic)";
				case 1051:
					return "Slovak";
				case 1052:
					return "Albanian";
				case 1053:
				case 2077:
					return "Swedish";
				case 1054:
					return "Thai";
				case 1055:
					return "Turkish";
				case 1056:
				case 2080:
					return "Urdu";
				case 1057:
					return "Indonesian";
				case 1058:
					return "Ukrainian";
				case 1059:
					return "Belarusian";
				case 1060:
					return "Slovenian";
				case 1061:
					return "Estonian";
				case 1062:
					return "Latvian";
				case 1063:
					return "Lithuanian";
				case 2087:
					return "Classic Lithuanian";
				case 1064:
					return "Tajik";
				case 1065:
					return "Farsi";
				case 1066:
					return "Vietnamese";
				case 1067:
					return "Armenian";
				case 1068:
					return "Azeri(Latin)";
				case 2092:
					return "Azeri(Cyrillic)";
				case 1069:
					return "Basque";
				case 1070:
					return "Sorbian";
				case 1071:
					return "Macedonian";
				case 1072:
					return "Sutu";
				case 1073:
					return "Tsonga";
				case 1074:
					return "Tswana";
				case 1075:
					return "Venda";
				case 1076:
					return "Xhosa";
				case 1077:
					return "Zulu";
				case 1078:
					return "Afrikaans";
				case 1079:
					return "Georgian";
				case 1080:
					return "Faeroese";
				case 1081:
					return "Hindi";
				case 1082:
					return "Maltese";
				case 1083:
					return "Sami";
				case 1084:
				case 2108:
					return "Gaelic";
				case 1085:
					return "Yiddish";
				case 1086:
				case 2110:
					return "Malay";
				case 1087:
					return "Kazakh";
				case 1088:
					return "Kyrgyz(Cyrillic)";
				case 1089:
					return "Swahili";
				case 1090:
					return "Turkmen";
				case 1091:
					return "Uzbek(Latin)";
				case 2115:
					return "Uzbek(Cyrillic)";
				case 1092:
					return "Tatar";
				case 1093:
				case 2117:
					return "Bengali";
				case 1094:
					return "Punjabi(Gurmukhi)";
				case 2118:
					return "Punjabi(Arabic)";
				case 1095:
					return "Gujarati";
				case 1096:
					return "Oriya";
				case 1097:
					return "Tamil";
				case 1098:
					return "Telugu";
				case 1099:
					return "Kannada";
				case 1100:
					return "Malayalam";
				case 1101:
					return "Assamese";
				case 1102:
					return "Marathi";
				case 1103:
					return "Sanskrit";
				case 1104:
					return "Mongolian(Cyrillic)";
				case 2129:
					return "Dzongkha";
				case 1105:
					return "Tibetan";
				case 1106:
					return "Welsh";
				case 1107:
					return "Khmer";
				case 1108:
					return "Lao";
				case 1109:
					return "Burmese";
				case 1110:
					return "Galician";
				case 1111:
					return "Konkani";
				case 1112:
					return "Manipuri";
				case 1113:
				case 2137:
					return "Sindhi";
				case 1114:
					return "Syriac";
				case 1115:
					return "Sinhalese";
				case 1116:
					return "Cherokee";
				case 1117:
					return "Inuktitut";
				case 1118:
					return "Amharic(Ethiopic)";
				case 1119:
					return "Tamazight(Berber / Arabic)";
				case 2143:
					return "Tamazight(Latin)";
				case 1121:
				case 2145:
					return "Nepali";
				case 1122:
					return "Frisian";
				case 1123:
					return "Pashto";
				case 1124:
					return "Filipino";
				case 1125:
					return "Divehi";
				case 1126:
					return "Edo";
				case 1127:
					return "Fulfulde";
				case 1128:
					return "Hausa";
				case 1129:
					return "Ibibio";
				case 1130:
					return "Yoruba";
				case 1136:
					return "Igbo";
				case 1137:
					return "Kanuri";
				case 1138:
					return "Oromo";
				case 1139:
				case 2163:
					return "Tigrigna";
				case 1140:
					return "Guarani";
				case 1141:
					return "Hawaiian";
				case 1142:
					return "Latin";
				case 1143:
					return "Somali";
				case 1144:
					return "Yi";
				case 1145:
					return "Papiamentu";
			}
			// Reached for any code the switch does not list, including 0 and negative values.
			// Callers add this text to a combo box unchanged.
			return "[Unknown language]";
		}
		
		/// <summary>
		/// Lets the user pick a media file, has the control read it, and rebuilds lblist from
		/// scratch. Cancelling the dialog leaves the previous path and list untouched.
		/// </summary>
		private void btOpenFile_Click(System.Object sender, System.EventArgs e)
		{
			if ((OpenFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK))
			{
				// The stream is only checked for null and is closed when the using block ends; the
				// control is given the file path, not the stream.
				using (System.IO.Stream stream = OpenFileDialog1.OpenFile())
				if ((stream != null))
				{
					edFilename.Text = OpenFileDialog1.FileName;
					axVFVideoInfoX1.FileName = OpenFileDialog1.FileName;
					// ReadInfo must run after FileName is set and before any Video_, Audio_ or
					// Text_ value is read, since those values come from this read.
					axVFVideoInfoX1.ReadInfo();
					// Cleared so that a second file does not append to the first file's entries.
					lblist.Items.Clear();
					lblist.Items.Add("Video:");
					lblist.Items.Add("  Codec: " + axVFVideoInfoX1.Video_Codec);
					lblist.Items.Add("  Duration: " + axVFVideoInfoX1.Video_Duration);
					lblist.Items.Add("  Width: " + axVFVideoInfoX1.Video_Width);
					lblist.Items.Add("  Height: " + axVFVideoInfoX1.Video_Height);
					lblist.Items.Add("  FourCC: " + axVFVideoInfoX1.Video_FourCC);
					lblist.Items.Add("  Aspect Ratio: " + axVFVideoInfoX1.Video_AspectRatioStr);
					lblist.Items.Add("  Frame rate: " + axVFVideoInfoX1.Video_FrameRate);
					lblist.Items.Add("  Bitrate: " + axVFVideoInfoX1.Video_Bitrate);
					lblist.Items.Add("  Frames count: " + axVFVideoInfoX1.Video_FramesCount);
					int i = 0;
					// The guard keeps the do-while from running once when there are no audio
					// streams, because a do-while body always executes at least once.
					if ((0 < axVFVideoInfoX1.AudioStreamsCount()))
					{
						do
						{
							// i is incremented first, so the heading is 1-based while the control
							// calls use i - 1. With two streams the headings are "Audio #1" and
							// "Audio #2" and the indexes passed are 0 and 1.
							i = i + 1;
							lblist.Items.Add("Audio #" + i);
							lblist.Items.Add("  Codec: " + axVFVideoInfoX1.Audio_Codec(i - 1));
							lblist.Items.Add("  Codec info: " + axVFVideoInfoX1.Audio_CodecInfo(i - 1));
							lblist.Items.Add("  Duration: " + axVFVideoInfoX1.Audio_Duration(i - 1));
							lblist.Items.Add("  Bitrate: " + axVFVideoInfoX1.Audio_Bitrate(i - 1));
							lblist.Items.Add("  Channels: " + axVFVideoInfoX1.Audio_Channels(i - 1));
							lblist.Items.Add("  Sample rate: " + axVFVideoInfoX1.Audio_SampleRate(i - 1));
							lblist.Items.Add("  BPS: " + axVFVideoInfoX1.Audio_BPS(i - 1));
						}
						while (i < axVFVideoInfoX1.AudioStreamsCount());
					}
					// Reset so that text stream numbering starts again at 1 after the audio loop.
					i = 0;
					if ((0 < axVFVideoInfoX1.TextStreamsCount()))
					{
						do
						{
							i = i + 1;
							lblist.Items.Add("Text #" + i);
							lblist.Items.Add("  Codec: " + axVFVideoInfoX1.Text_Codec(i - 1));
							lblist.Items.Add("  Codec info: " + axVFVideoInfoX1.Text_CodecInfo(i - 1));
							lblist.Items.Add("  Language: " + axVFVideoInfoX1.Text_Language(i - 1));
						}
						while (i < axVFVideoInfoX1.TextStreamsCount());
					}
				}
			}
		}
		
		/// <summary>
		/// Lets the user pick a DVD IFO file, has the control read the disc layout, and lists one
		/// line per title with its total running time.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			if ((OpenFileDialog2.ShowDialog() == System.Windows.Forms.DialogResult.OK))
			{
				using (System.IO.Stream stream = OpenFileDialog2.OpenFile())
				if ((stream != null))
				{
					axVFVideoInfoX1.FileName = OpenFileDialog2.FileName;
					edDVD.Text = OpenFileDialog2.FileName;
					// ReadDVDInfo uses the FileName set just above. DVD_Disc_NumOfTitles and the
					// per-title calls depend on this read.
					axVFVideoInfoX1.ReadDVDInfo();
					// Cleared and refilled from index 0, so each entry's list index equals the
					// title index passed to DVD_Fill_Title_Info; lbTitles_SelectedIndexChanged
					// relies on this match.
					lbTitles.Items.Clear();
					int i = 0;
					if ((0 < axVFVideoInfoX1.DVD_Disc_NumOfTitles))
					{
						do
						{
							string s;
							// Loads title i's data into the control's DVD_Title_ properties. The
							// time parts read next belong to whichever title was filled last.
							axVFVideoInfoX1.DVD_Fill_Title_Info(i);
							// The time parts are joined with colons and no padding, so 1 hour, 5
							// minutes and 9 seconds shows as "1:5:9".
							s = axVFVideoInfoX1.DVD_Title_TotalTime_bHours + ":";
							s = s + axVFVideoInfoX1.DVD_Title_TotalTime_bMinutes + ":";
							s = s + axVFVideoInfoX1.DVD_Title_TotalTime_bSeconds;
							// Incremented before the label is built, so title index 0 is shown as
							// "Title 1".
							i = i + 1;
							lbTitles.Items.Add("Title " + i + "  [" + s + "]");
						}
						while (i < axVFVideoInfoX1.DVD_Disc_NumOfTitles);
					}
				}
			}
		}
		
		/// <summary>
		/// Shows the selected title's video line and fills its audio and subtitle combo boxes.
		/// SelectedIndex -1 means nothing is selected, and nothing is changed then.
		/// </summary>
		private void lbTitles_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((lbTitles.SelectedIndex != -1))
			{
				// Cleared first so that a newly selected title does not keep the previous title's
				// streams.
				cbAudio.Items.Clear();
				cbSubtitles.Items.Clear();
				// The list index is used directly as the title index, which matches because
				// button1_Click adds titles in index order starting at 0.
				axVFVideoInfoX1.DVD_Fill_Title_Info(lbTitles.SelectedIndex);
				// Builds a line such as "<compression> 720x576 16:9" from the compression, source
				// width and height, and aspect X and Y values.
				string s = axVFVideoInfoX1.DVD_Title_MainAttributes_VideoAttributes_Compression + " ";
				s += axVFVideoInfoX1.DVD_Title_MainAttributes_VideoAttributes_SourceResolutionX + "x";
				s += axVFVideoInfoX1.DVD_Title_MainAttributes_VideoAttributes_SourceResolutionY + " ";
				s += axVFVideoInfoX1.DVD_Title_MainAttributes_VideoAttributes_AspectX + ":";
				s += axVFVideoInfoX1.DVD_Title_MainAttributes_VideoAttributes_AspectY;
				edVideo.Text = s;
				int i = 0;
				if ((0 < axVFVideoInfoX1.DVD_Title_MainAttributes_NumberOfAudioStreams))
				{
					do
					{
						// Each stream needs its own fill call before the AudioAttributes values
						// are read, since they hold only the last stream filled.
						axVFVideoInfoX1.DVD_Fill_Title_Audio_Info(lbTitles.SelectedIndex, i);
						s = axVFVideoInfoX1.DVD_Title_MainAttributes_AudioAttributes_AudioFormat;
						s += " - ";
						// With 2 channels and language code 1033, the entry reads "<format> - 2ch
						// - English".
						s += axVFVideoInfoX1.DVD_Title_MainAttributes_AudioAttributes_NumberOfChannels + "ch" + " - ";
						s += VFI_LanguageFromIndex((int)axVFVideoInfoX1.DVD_Title_MainAttributes_AudioAttributes_Language);
						cbAudio.Items.Add(s);
						i = i + 1;
					}
					while (i < axVFVideoInfoX1.DVD_Title_MainAttributes_NumberOfAudioStreams);
				}
				// Selects the first stream only when one exists; setting SelectedIndex to 0 on an
				// empty combo box throws.
				if ((cbAudio.Items.Count > 0))
				{
					cbAudio.SelectedIndex = 0;
				}
				i = 0;
				if ((0 < axVFVideoInfoX1.DVD_Title_MainAttributes_NumberOfSubpictureStreams))
				{
					do
					{
						// Follows the same pattern as the audio loop: fill subpicture i, then read
						// its language code.
						axVFVideoInfoX1.DVD_Fill_Title_Subpicture_Info(lbTitles.SelectedIndex, i);
						cbSubtitles.Items.Add(VFI_LanguageFromIndex((int)axVFVideoInfoX1.DVD_Title_MainAttributes_SubpictureAttributes_Language));
						i = i + 1;
					}
					while (i < axVFVideoInfoX1.DVD_Title_MainAttributes_NumberOfSubpictureStreams);
				}
				if ((cbSubtitles.Items.Count > 0))
				{
					cbSubtitles.SelectedIndex = 0;
				}
			}
		}
		
		/// <summary>
		/// Has the control build its lists once, then copies each list into its combo box and
		/// selects the first entry.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			// ReadLists must come before every List_..._GetCount and GetItem call below.
			axVFVideoInfoX1.ReadLists();
			int i = 0;
			if ((0 < axVFVideoInfoX1.List_VideoCodecs_GetCount()))
			{
				do
				{
					cbVideoCodec.Items.Add(axVFVideoInfoX1.List_VideoCodecs_GetItem(i));
					i = i + 1;
				}
				while (i < axVFVideoInfoX1.List_VideoCodecs_GetCount());
			}
			if ((cbVideoCodec.Items.Count > 0))
			{
				// Setting the index raises cbVideoCodecs_SelectedIndexChanged, which sets
				// btVideo's enabled state for the first codec. With an empty list no selection is
				// made, and the button keeps its default enabled state.
				cbVideoCodec.SelectedIndex = 0;
			}
			i = 0;
			if ((0 < axVFVideoInfoX1.List_AudioCodecs_GetCount()))
			{
				do
				{
					cbAudioCodec.Items.Add(axVFVideoInfoX1.List_AudioCodecs_GetItem(i));
					i = i + 1;
				}
				while (i < axVFVideoInfoX1.List_AudioCodecs_GetCount());
			}
			if ((cbAudioCodec.Items.Count > 0))
			{
				// Likewise raises cbAudioCodecs_SelectedIndexChanged, which sets btAudio's enabled
				// state.
				cbAudioCodec.SelectedIndex = 0;
			}
			i = 0;
			if ((0 < axVFVideoInfoX1.List_VideoCaptureDevices_GetCount()))
			{
				do
				{
					cbVideoInput.Items.Add(axVFVideoInfoX1.List_VideoCaptureDevices_GetItem(i));
					i = i + 1;
				}
				while (i < axVFVideoInfoX1.List_VideoCaptureDevices_GetCount());
			}
			if ((cbVideoInput.Items.Count > 0))
			{
				// The four device combo boxes have no selection handlers, so selecting here only
				// sets the entry that is shown.
				cbVideoInput.SelectedIndex = 0;
			}
			i = 0;
			if ((0 < axVFVideoInfoX1.List_AudioCaptureDevices_GetCount()))
			{
				do
				{
					cbAudioInput.Items.Add(axVFVideoInfoX1.List_AudioCaptureDevices_GetItem(i));
					i = i + 1;
				}
				while (i < axVFVideoInfoX1.List_AudioCaptureDevices_GetCount());
			}
			if ((cbAudioInput.Items.Count > 0))
			{
				cbAudioInput.SelectedIndex = 0;
			}
			i = 0;
			if ((0 < axVFVideoInfoX1.List_DirectShowFilters_GetCount()))
			{
				do
				{
					cbDSFilters.Items.Add(axVFVideoInfoX1.List_DirectShowFilters_GetItem(i));
					i = i + 1;
				}
				while (i < axVFVideoInfoX1.List_DirectShowFilters_GetCount());
			}
			if ((cbDSFilters.Items.Count > 0))
			{
				// Likewise raises cbDirectShowFilters_SelectedIndexChanged, which sets btDS's
				// enabled state.
				cbDSFilters.SelectedIndex = 0;
			}
			i = 0;
			if ((0 < axVFVideoInfoX1.List_AudioOutputDevices_GetCount()))
			{
				do
				{
					cbSpkr.Items.Add(axVFVideoInfoX1.List_AudioOutputDevices_GetItem(i));
					i = i + 1;
				}
				while (i < axVFVideoInfoX1.List_AudioOutputDevices_GetCount());
			}
			if ((cbSpkr.Items.Count > 0))
			{
				cbSpkr.SelectedIndex = 0;
			}
			i = 0;
			if ((0 < axVFVideoInfoX1.List_TVTuners_GetCount()))
			{
				do
				{
					cbTuner.Items.Add(axVFVideoInfoX1.List_TVTuners_GetItem(i));
					i = i + 1;
				}
				while (i < axVFVideoInfoX1.List_TVTuners_GetCount());
			}
			if ((cbTuner.Items.Count > 0))
			{
				cbTuner.SelectedIndex = 0;
			}
		}
		
		/// <summary>
		/// Enables the Settings button only when the selected codec, looked up by its display text,
		/// has a config page or an output pin page. The second check runs only when the first
		/// fails.
		/// </summary>
		private void cbVideoCodecs_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool b = false;
			if (axVFVideoInfoX1.VideoCodecHasDialog(cbVideoCodec.Text, MelsaVo.TxVF_Filter_PropertyPage.ppConfig))
			{
				b = true;
			}
			else if (axVFVideoInfoX1.VideoCodecHasDialog(cbVideoCodec.Text, MelsaVo.TxVF_Filter_PropertyPage.ppOutputPin))
			{
				b = true;
			}
			btVideo.Enabled = b;
		}
		
		/// <summary>
		/// Applies the same rule to the selected audio codec and btAudio.
		/// </summary>
		private void cbAudioCodecs_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool b = false;
			if (axVFVideoInfoX1.AudioCodecHasDialog(cbAudioCodec.Text, MelsaVo.TxVF_Filter_PropertyPage.ppConfig))
			{
				b = true;
			}
			else if (axVFVideoInfoX1.AudioCodecHasDialog(cbAudioCodec.Text, MelsaVo.TxVF_Filter_PropertyPage.ppOutputPin))
			{
				b = true;
			}
			btAudio.Enabled = b;
		}
		
		/// <summary>
		/// Applies the same rule to the selected filter and btDS.
		/// </summary>
		private void cbDirectShowFilters_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool b = false;
			if (axVFVideoInfoX1.FilterHasDialog(cbDSFilters.Text, MelsaVo.TxVF_Filter_PropertyPage.ppConfig))
			{
				b = true;
			}
			else if (axVFVideoInfoX1.FilterHasDialog(cbDSFilters.Text, MelsaVo.TxVF_Filter_PropertyPage.ppOutputPin))
			{
				b = true;
			}
			btDS.Enabled = b;
		}
		
		/// <summary>
		/// Shows the config page when the codec has one, otherwise the output pin page. Checking in
		/// the same order as cbVideoCodecs_SelectedIndexChanged keeps the button's enabled state
		/// and the page shown in step. If neither page exists, nothing happens.
		/// </summary>
		private void btVideoSettings_Click(object sender, EventArgs e)
		{
			if (axVFVideoInfoX1.VideoCodecHasDialog(cbVideoCodec.Text, MelsaVo.TxVF_Filter_PropertyPage.ppConfig))
			{
				axVFVideoInfoX1.VideoCodecShowDialog(cbVideoCodec.Text, MelsaVo.TxVF_Filter_PropertyPage.ppConfig);
			}
			else if (axVFVideoInfoX1.VideoCodecHasDialog(cbVideoCodec.Text, MelsaVo.TxVF_Filter_PropertyPage.ppOutputPin))
			{
				axVFVideoInfoX1.VideoCodecShowDialog(cbVideoCodec.Text, MelsaVo.TxVF_Filter_PropertyPage.ppOutputPin);
			}
		}
		
		/// <summary>
		/// Makes the same choice of page for the selected audio codec.
		/// </summary>
		private void btAudioSettings_Click(object sender, EventArgs e)
		{
			if (axVFVideoInfoX1.AudioCodecHasDialog(cbAudioCodec.Text, MelsaVo.TxVF_Filter_PropertyPage.ppConfig))
			{
				axVFVideoInfoX1.AudioCodecShowDialog(cbAudioCodec.Text, MelsaVo.TxVF_Filter_PropertyPage.ppConfig);
			}
			else if (axVFVideoInfoX1.AudioCodecHasDialog(cbAudioCodec.Text, MelsaVo.TxVF_Filter_PropertyPage.ppOutputPin))
			{
				axVFVideoInfoX1.AudioCodecShowDialog(cbAudioCodec.Text, MelsaVo.TxVF_Filter_PropertyPage.ppOutputPin);
			}
		}
		
		/// <summary>
		/// Makes the same choice of page for the selected filter.
		/// </summary>
		private void btDSSettings_Click(object sender, EventArgs e)
		{
			if (axVFVideoInfoX1.FilterHasDialog(cbDSFilters.Text, MelsaVo.TxVF_Filter_PropertyPage.ppConfig))
			{
				axVFVideoInfoX1.FilterShowDialog(cbDSFilters.Text, MelsaVo.TxVF_Filter_PropertyPage.ppConfig);
			}
			else if (axVFVideoInfoX1.FilterHasDialog(cbDSFilters.Text, MelsaVo.TxVF_Filter_PropertyPage.ppOutputPin))
			{
				axVFVideoInfoX1.FilterShowDialog(cbDSFilters.Text, MelsaVo.TxVF_Filter_PropertyPage.ppOutputPin);
			}
		}
	}
}
