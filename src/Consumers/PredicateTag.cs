/*
 * A modal settings dialog lets the user edit per-product trading parameters against a working copy
 * of the shared product list in mdlRunFormula2.Product. Form_Load copies every product into the
 * products array and lists them, and selecting a row calls ShowSelectedProduct to fill the fields
 * from that copy. Each field's Leave or CheckedChanged handler validates and writes back into
 * products[currentIndex] only. OK pushes the edited fields into the shared list, matching on
 * exchange and product ID, then refreshes two other windows if they are visible; Cancel discards
 * the copy. Fee ratios are shown as ten-thousandths and margin as a percentage, and are scaled
 * back when stored.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace mentor.Consumers
{
	internal class PredicateTag : System.Windows.Forms.Form
    {
		/// <summary>
		/// Docked to fill productPanel; its row order is the same as the products array, so
		/// SelectedIndex is used directly as an index into that array.
		/// </summary>
		internal System.Windows.Forms.ListBox productListBox;
		internal System.Windows.Forms.Button cancelButton;
		internal System.Windows.Forms.Button okButton;
		internal System.Windows.Forms.TextBox feeRatioEntryTextBox;
		internal System.Windows.Forms.TextBox feeAmountEntryTextBox;
		internal System.Windows.Forms.Label feeRatioEntryLabel;
		internal System.Windows.Forms.Label feeAmountEntryLabel;
		internal System.Windows.Forms.Label priceTickLabel;
		internal System.Windows.Forms.TextBox priceTickTextBox;
		internal System.Windows.Forms.TextBox volumeMultipleTextBox;
		internal System.Windows.Forms.Label volumeMultipleLabel;
		internal System.Windows.Forms.CheckBox stopWinCheckBox;
		internal System.Windows.Forms.CheckBox stopLostCheckBox;
		internal System.Windows.Forms.TextBox stopWinDiffTextBox;
		internal System.Windows.Forms.TextBox stopLostDiffTextBox;
		internal System.Windows.Forms.Panel productPanel;
		internal System.Windows.Forms.CheckBox backExitCheckBox;
		internal System.Windows.Forms.TextBox backExitDiffTextBox;
		/// <summary>
		/// Holds the price tick, volume multiple, margin and stop/exit controls, while feeGroupBox
		/// holds the six entry and exit fee fields.
		/// </summary>
		internal mentor.Adapter.BaseList productSettingsGroupBox;
		private mentor.Adapter.BaseList feeGroupBox;
		internal System.Windows.Forms.Label feeAmountExit2Label;
		internal System.Windows.Forms.TextBox feeAmountExit2TextBox;
		internal System.Windows.Forms.Label feeRatioExit2Label;
		internal System.Windows.Forms.TextBox feeRatioExit2TextBox;
		internal System.Windows.Forms.Label feeAmountExitLabel;
		internal System.Windows.Forms.TextBox feeAmountExitTextBox;
		internal System.Windows.Forms.Label feeRatioExitLabel;
		internal System.Windows.Forms.TextBox feeRatioExitTextBox;
		internal System.Windows.Forms.Label marginRatioLabel;
		internal System.Windows.Forms.TextBox marginRatioTextBox;
        /// <summary>
        /// Owns components created with it, including both BaseList group boxes, so Dispose
        /// releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Disposes the owned components only on an explicit dispose; base disposal sits in finally
        /// so it still runs if that throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null) { components.Dispose(); }
            }
            finally { base.Dispose(disposing); }
        }
        /// <summary>
        /// Builds the layout with the product list on the left, fees at top right and product
        /// settings below, with OK and Cancel underneath. AcceptButton and CancelButton map Enter
        /// to OK and Escape to Cancel. It also wires every Leave, CheckedChanged and click handler,
        /// so it must run before the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PredicateTag));
this.productListBox = new System.Windows.Forms.ListBox();
this.cancelButton = new System.Windows.Forms.Button();
this.okButton = new System.Windows.Forms.Button();
this.feeRatioEntryTextBox = new System.Windows.Forms.TextBox();
this.feeAmountEntryTextBox = new System.Windows.Forms.TextBox();
this.feeRatioEntryLabel = new System.Windows.Forms.Label();
this.feeAmountEntryLabel = new System.Windows.Forms.Label();
this.priceTickLabel = new System.Windows.Forms.Label();
this.priceTickTextBox = new System.Windows.Forms.TextBox();
this.volumeMultipleTextBox = new System.Windows.Forms.TextBox();
this.volumeMultipleLabel = new System.Windows.Forms.Label();
this.stopWinCheckBox = new System.Windows.Forms.CheckBox();
this.stopLostCheckBox = new System.Windows.Forms.CheckBox();
this.stopWinDiffTextBox = new System.Windows.Forms.TextBox();
this.stopLostDiffTextBox = new System.Windows.Forms.TextBox();
this.productPanel = new System.Windows.Forms.Panel();
this.backExitCheckBox = new System.Windows.Forms.CheckBox();
this.backExitDiffTextBox = new System.Windows.Forms.TextBox();
this.marginRatioLabel = new System.Windows.Forms.Label();
this.marginRatioTextBox = new System.Windows.Forms.TextBox();
this.feeAmountExit2Label = new System.Windows.Forms.Label();
this.feeAmountExit2TextBox = new System.Windows.Forms.TextBox();
this.feeRatioExit2Label = new System.Windows.Forms.Label();
this.feeRatioExit2TextBox = new System.Windows.Forms.TextBox();
this.feeAmountExitLabel = new System.Windows.Forms.Label();
this.feeAmountExitTextBox = new System.Windows.Forms.TextBox();
this.feeRatioExitLabel = new System.Windows.Forms.Label();
this.feeRatioExitTextBox = new System.Windows.Forms.TextBox();
this.productSettingsGroupBox = new mentor.Adapter.BaseList(this.components);
this.feeGroupBox = new mentor.Adapter.BaseList(this.components);
this.productPanel.SuspendLayout();
this.productSettingsGroupBox.SuspendLayout();
this.feeGroupBox.SuspendLayout();
this.SuspendLayout();
this.productListBox.Dock = System.Windows.Forms.DockStyle.Fill;
this.productListBox.FormattingEnabled = true;
this.productListBox.ItemHeight = 15;
this.productListBox.Location = new System.Drawing.Point(0, 0);
this.productListBox.Margin = new System.Windows.Forms.Padding(4);
this.productListBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-2089830559)) ^ 2089826601);
this.productListBox.Size = new System.Drawing.Size(221, 465);
this.productListBox.TabIndex = 1;
this.productListBox.SelectedIndexChanged +=ProductListBox_SelectedIndexChanged;
this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
this.cancelButton.Image = ((System.Drawing.Image)(resources.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655362504))));
this.cancelButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
this.cancelButton.Location = new System.Drawing.Point(499, 487);
this.cancelButton.Margin = new System.Windows.Forms.Padding(4);
this.cancelButton.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-790105775 ^ -790112869);
this.cancelButton.Size = new System.Drawing.Size(125, 31);
this.cancelButton.TabIndex = 14;
this.cancelButton.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773364259);
this.cancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
this.cancelButton.UseVisualStyleBackColor = true;
this.cancelButton.Click +=CancelButton_Click;
this.okButton.Image = ((System.Drawing.Image)(resources.GetObject(mentor.Definitions.PublisherConsumer.CollectWrapper(862273283 ^ -779221730 ^ -487907595))));
this.okButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
this.okButton.Location = new System.Drawing.Point(366, 487);
this.okButton.Margin = new System.Windows.Forms.Padding(4);
this.okButton.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1576505225 + -1548700505) ^ 1169752082);
this.okButton.Size = new System.Drawing.Size(125, 31);
this.okButton.TabIndex = 13;
this.okButton.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-384376539 ^ -384383999);
this.okButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
this.okButton.UseVisualStyleBackColor = true;
this.okButton.Click +=OkButton_Click;
this.feeRatioEntryTextBox.BackColor = System.Drawing.SystemColors.Window;
this.feeRatioEntryTextBox.Location = new System.Drawing.Point(198, 55);
this.feeRatioEntryTextBox.Margin = new System.Windows.Forms.Padding(4);
this.feeRatioEntryTextBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1402013900 ^ 1402042652);
this.feeRatioEntryTextBox.Size = new System.Drawing.Size(149, 25);
this.feeRatioEntryTextBox.TabIndex = 3;
this.feeRatioEntryTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.feeRatioEntryTextBox.Leave +=FeeRatioEntryTextBox_Leave;
this.feeAmountEntryTextBox.BackColor = System.Drawing.SystemColors.Window;
this.feeAmountEntryTextBox.Location = new System.Drawing.Point(24, 55);
this.feeAmountEntryTextBox.Margin = new System.Windows.Forms.Padding(4);
this.feeAmountEntryTextBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1011626519 ^ -1011631075);
this.feeAmountEntryTextBox.Size = new System.Drawing.Size(149, 25);
this.feeAmountEntryTextBox.TabIndex = 2;
this.feeAmountEntryTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.feeAmountEntryTextBox.Leave +=FeeAmountEntryTextBox_Leave;
this.feeRatioEntryLabel.AutoSize = true;
this.feeRatioEntryLabel.Location = new System.Drawing.Point(194, 34);
this.feeRatioEntryLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
this.feeRatioEntryLabel.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(486795944 ^ 182541961 ^ 400741941);
this.feeRatioEntryLabel.Size = new System.Drawing.Size(166, 15);
this.feeRatioEntryLabel.TabIndex = 40;
this.feeRatioEntryLabel.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(1778028235 ^ 1778056401);
this.feeAmountEntryLabel.AutoSize = true;
this.feeAmountEntryLabel.Location = new System.Drawing.Point(20, 34);
this.feeAmountEntryLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
this.feeAmountEntryLabel.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-2132774570 ^ -1409987381 ^ 722819507);
this.feeAmountEntryLabel.Size = new System.Drawing.Size(159, 15);
this.feeAmountEntryLabel.TabIndex = 39;
this.feeAmountEntryLabel.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~1552958181 ^ -1552953556);
this.priceTickLabel.AutoSize = true;
this.priceTickLabel.Location = new System.Drawing.Point(20, 19);
this.priceTickLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
this.priceTickLabel.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-953852391 << 2 ^ 479553508);
this.priceTickLabel.Size = new System.Drawing.Size(67, 15);
this.priceTickLabel.TabIndex = 58;
this.priceTickLabel.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-815998929 ^ -815953513);
this.priceTickTextBox.BackColor = System.Drawing.SystemColors.Control;
this.priceTickTextBox.Location = new System.Drawing.Point(24, 40);
this.priceTickTextBox.Margin = new System.Windows.Forms.Padding(4);
this.priceTickTextBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251825324);
this.priceTickTextBox.ReadOnly = true;
this.priceTickTextBox.Size = new System.Drawing.Size(149, 25);
this.priceTickTextBox.TabIndex = 8;
this.priceTickTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.volumeMultipleTextBox.BackColor = System.Drawing.SystemColors.Window;
this.volumeMultipleTextBox.Location = new System.Drawing.Point(25, 100);
this.volumeMultipleTextBox.Margin = new System.Windows.Forms.Padding(4);
this.volumeMultipleTextBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(355292865 ^ 355280019);
this.volumeMultipleTextBox.Size = new System.Drawing.Size(149, 25);
this.volumeMultipleTextBox.TabIndex = 5;
this.volumeMultipleTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.volumeMultipleTextBox.Leave +=VolumeMultipleTextBox_Leave;
this.volumeMultipleLabel.AutoSize = true;
this.volumeMultipleLabel.Location = new System.Drawing.Point(21, 78);
this.volumeMultipleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
this.volumeMultipleLabel.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(796822391)) ^ -796824815);
this.volumeMultipleLabel.Size = new System.Drawing.Size(97, 15);
this.volumeMultipleLabel.TabIndex = 60;
this.volumeMultipleLabel.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(1655371632)) ^ -1655342364);
this.stopWinCheckBox.AutoSize = true;
this.stopWinCheckBox.Location = new System.Drawing.Point(198, 76);
this.stopWinCheckBox.Margin = new System.Windows.Forms.Padding(4);
this.stopWinCheckBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(439760775 ^ 439764227);
this.stopWinCheckBox.Size = new System.Drawing.Size(89, 19);
this.stopWinCheckBox.TabIndex = 67;
this.stopWinCheckBox.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1757729043 - -1936650555) ^ 178942298);
this.stopWinCheckBox.UseVisualStyleBackColor = true;
this.stopWinCheckBox.CheckedChanged +=StopWinCheckBox_CheckedChanged;
this.stopLostCheckBox.AutoSize = true;
this.stopLostCheckBox.Location = new System.Drawing.Point(23, 139);
this.stopLostCheckBox.Margin = new System.Windows.Forms.Padding(4);
this.stopLostCheckBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-65890311)) ^ 65870497);
this.stopLostCheckBox.Size = new System.Drawing.Size(89, 19);
this.stopLostCheckBox.TabIndex = 69;
this.stopLostCheckBox.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(625869748 << 1 ^ 1251759638);
this.stopLostCheckBox.UseVisualStyleBackColor = true;
this.stopLostCheckBox.CheckedChanged +=StopLostCheckBox_CheckedChanged;
this.stopWinDiffTextBox.BackColor = System.Drawing.SystemColors.Window;
this.stopWinDiffTextBox.Location = new System.Drawing.Point(198, 100);
this.stopWinDiffTextBox.Margin = new System.Windows.Forms.Padding(4);
this.stopWinDiffTextBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-59042519 ^ -2109609422 ^ 2117766609);
this.stopWinDiffTextBox.Size = new System.Drawing.Size(149, 25);
this.stopWinDiffTextBox.TabIndex = 70;
this.stopWinDiffTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.stopWinDiffTextBox.Leave +=StopWinDiffTextBox_Leave;
this.stopLostDiffTextBox.BackColor = System.Drawing.SystemColors.Window;
this.stopLostDiffTextBox.Location = new System.Drawing.Point(23, 163);
this.stopLostDiffTextBox.Margin = new System.Windows.Forms.Padding(4);
this.stopLostDiffTextBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(873684000 ^ 1460155470 ^ 1662720644);
this.stopLostDiffTextBox.Size = new System.Drawing.Size(149, 25);
this.stopLostDiffTextBox.TabIndex = 71;
this.stopLostDiffTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.stopLostDiffTextBox.Leave +=StopLostDiffTextBox_Leave;
this.productPanel.Controls.Add(this.productListBox);
this.productPanel.Location = new System.Drawing.Point(13, 13);
this.productPanel.Margin = new System.Windows.Forms.Padding(4);
this.productPanel.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 206251452);
this.productPanel.Size = new System.Drawing.Size(221, 465);
this.productPanel.TabIndex = 72;
this.backExitCheckBox.AutoSize = true;
this.backExitCheckBox.ForeColor = System.Drawing.SystemColors.ControlText;
this.backExitCheckBox.Location = new System.Drawing.Point(201, 139);
this.backExitCheckBox.Margin = new System.Windows.Forms.Padding(4);
this.backExitCheckBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1335212145 ^ -1335217021);
this.backExitCheckBox.Size = new System.Drawing.Size(119, 19);
this.backExitCheckBox.TabIndex = 73;
this.backExitCheckBox.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950138371);
this.backExitCheckBox.UseVisualStyleBackColor = true;
this.backExitCheckBox.CheckedChanged +=BackExitCheckBox_CheckedChanged;
this.backExitDiffTextBox.BackColor = System.Drawing.SystemColors.Window;
this.backExitDiffTextBox.Location = new System.Drawing.Point(200, 163);
this.backExitDiffTextBox.Margin = new System.Windows.Forms.Padding(4);
this.backExitDiffTextBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~471614233 ^ -471609434);
this.backExitDiffTextBox.Size = new System.Drawing.Size(149, 25);
this.backExitDiffTextBox.TabIndex = 74;
this.backExitDiffTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.backExitDiffTextBox.Leave +=BackExitDiffTextBox_Leave;
this.marginRatioLabel.AutoSize = true;
this.marginRatioLabel.Location = new System.Drawing.Point(198, 18);
this.marginRatioLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
this.marginRatioLabel.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(206613625 ^ 970834986 ^ 898448839);
this.marginRatioLabel.Size = new System.Drawing.Size(106, 15);
this.marginRatioLabel.TabIndex = 77;
this.marginRatioLabel.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-(-12509618)) ^ 12562516);
this.marginRatioTextBox.BackColor = System.Drawing.SystemColors.Window;
this.marginRatioTextBox.Location = new System.Drawing.Point(198, 40);
this.marginRatioTextBox.Margin = new System.Windows.Forms.Padding(4);
this.marginRatioTextBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-910676134 << 4 ^ -1685871526);
this.marginRatioTextBox.Size = new System.Drawing.Size(149, 25);
this.marginRatioTextBox.TabIndex = 76;
this.marginRatioTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.marginRatioTextBox.Leave +=MarginRatioTextBox_Leave;
this.feeAmountExit2Label.AutoSize = true;
this.feeAmountExit2Label.Location = new System.Drawing.Point(21, 156);
this.feeAmountExit2Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
this.feeAmountExit2Label.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(1271835339 - 2091848708) ^ -820005175);
this.feeAmountExit2Label.Size = new System.Drawing.Size(159, 15);
this.feeAmountExit2Label.TabIndex = 47;
this.feeAmountExit2Label.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1057435676 ^ -1057440634);
this.feeAmountExit2TextBox.BackColor = System.Drawing.SystemColors.Window;
this.feeAmountExit2TextBox.Location = new System.Drawing.Point(25, 177);
this.feeAmountExit2TextBox.Margin = new System.Windows.Forms.Padding(4);
this.feeAmountExit2TextBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663229741);
this.feeAmountExit2TextBox.Size = new System.Drawing.Size(149, 25);
this.feeAmountExit2TextBox.TabIndex = 45;
this.feeAmountExit2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.feeAmountExit2TextBox.TextChanged +=FeeAmountExit2TextBox_TextChanged;
this.feeAmountExit2TextBox.Leave +=FeeAmountExit2TextBox_Leave;
this.feeRatioExit2Label.AutoSize = true;
this.feeRatioExit2Label.Location = new System.Drawing.Point(194, 156);
this.feeRatioExit2Label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
this.feeRatioExit2Label.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(2067899414 << 1 ^ -159164646);
this.feeRatioExit2Label.Size = new System.Drawing.Size(166, 15);
this.feeRatioExit2Label.TabIndex = 48;
this.feeRatioExit2Label.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~217886587 ^ -217898208);
this.feeRatioExit2TextBox.BackColor = System.Drawing.SystemColors.Window;
this.feeRatioExit2TextBox.Location = new System.Drawing.Point(198, 177);
this.feeRatioExit2TextBox.Margin = new System.Windows.Forms.Padding(4);
this.feeRatioExit2TextBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(206256826 ^ 206260602);
this.feeRatioExit2TextBox.Size = new System.Drawing.Size(149, 25);
this.feeRatioExit2TextBox.TabIndex = 46;
this.feeRatioExit2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.feeRatioExit2TextBox.Leave +=FeeRatioExit2TextBox_Leave;
this.feeAmountExitLabel.AutoSize = true;
this.feeAmountExitLabel.Location = new System.Drawing.Point(21, 95);
this.feeAmountExitLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
this.feeAmountExitLabel.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826531530);
this.feeAmountExitLabel.Size = new System.Drawing.Size(159, 15);
this.feeAmountExitLabel.TabIndex = 43;
this.feeAmountExitLabel.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-666551805 ^ -521879760 ^ 950064937);
this.feeAmountExitTextBox.BackColor = System.Drawing.SystemColors.Window;
this.feeAmountExitTextBox.Location = new System.Drawing.Point(25, 116);
this.feeAmountExitTextBox.Margin = new System.Windows.Forms.Padding(4);
this.feeAmountExitTextBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(~-888753555 ^ 888676260);
this.feeAmountExitTextBox.Size = new System.Drawing.Size(149, 25);
this.feeAmountExitTextBox.TabIndex = 41;
this.feeAmountExitTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.feeAmountExitTextBox.TextChanged +=FeeAmountExitTextBox_TextChanged;
this.feeAmountExitTextBox.Leave +=FeeAmountExitTextBox_Leave;
this.feeRatioExitLabel.AutoSize = true;
this.feeRatioExitLabel.Location = new System.Drawing.Point(194, 95);
this.feeRatioExitLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
this.feeRatioExitLabel.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1663216723 ^ -1663205935);
this.feeRatioExitLabel.Size = new System.Drawing.Size(166, 15);
this.feeRatioExitLabel.TabIndex = 44;
this.feeRatioExitLabel.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(~-216759383 ^ 216673804);
this.feeRatioExitTextBox.BackColor = System.Drawing.SystemColors.Window;
this.feeRatioExitTextBox.Location = new System.Drawing.Point(198, 116);
this.feeRatioExitTextBox.Margin = new System.Windows.Forms.Padding(4);
this.feeRatioExitTextBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(95868000 ^ 95913494);
this.feeRatioExitTextBox.Size = new System.Drawing.Size(149, 25);
this.feeRatioExitTextBox.TabIndex = 42;
this.feeRatioExitTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
this.feeRatioExitTextBox.Leave +=FeeRatioExitTextBox_Leave;
this.productSettingsGroupBox.Controls.Add(this.marginRatioLabel);
this.productSettingsGroupBox.Controls.Add(this.marginRatioTextBox);
this.productSettingsGroupBox.Controls.Add(this.priceTickTextBox);
this.productSettingsGroupBox.Controls.Add(this.stopWinDiffTextBox);
this.productSettingsGroupBox.Controls.Add(this.backExitDiffTextBox);
this.productSettingsGroupBox.Controls.Add(this.stopLostDiffTextBox);
this.productSettingsGroupBox.Controls.Add(this.volumeMultipleTextBox);
this.productSettingsGroupBox.Controls.Add(this.volumeMultipleLabel);
this.productSettingsGroupBox.Controls.Add(this.priceTickLabel);
this.productSettingsGroupBox.Controls.Add(this.backExitCheckBox);
this.productSettingsGroupBox.Controls.Add(this.stopWinCheckBox);
this.productSettingsGroupBox.Controls.Add(this.stopLostCheckBox);
this.productSettingsGroupBox.Location = new System.Drawing.Point(247, 256);
this.productSettingsGroupBox.Margin = new System.Windows.Forms.Padding(4);
this.productSettingsGroupBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(1670719953 ^ 1670734107);
this.productSettingsGroupBox.Padding = new System.Windows.Forms.Padding(4);
this.productSettingsGroupBox.Size = new System.Drawing.Size(377, 222);
this.productSettingsGroupBox.TabIndex = 78;
this.productSettingsGroupBox.TabStop = false;
this.feeGroupBox.Controls.Add(this.feeAmountExit2Label);
this.feeGroupBox.Controls.Add(this.feeAmountExit2TextBox);
this.feeGroupBox.Controls.Add(this.feeRatioExit2Label);
this.feeGroupBox.Controls.Add(this.feeRatioExit2TextBox);
this.feeGroupBox.Controls.Add(this.feeAmountExitLabel);
this.feeGroupBox.Controls.Add(this.feeAmountExitTextBox);
this.feeGroupBox.Controls.Add(this.feeRatioExitLabel);
this.feeGroupBox.Controls.Add(this.feeRatioExitTextBox);
this.feeGroupBox.Controls.Add(this.feeAmountEntryLabel);
this.feeGroupBox.Controls.Add(this.feeAmountEntryTextBox);
this.feeGroupBox.Controls.Add(this.feeRatioEntryLabel);
this.feeGroupBox.Controls.Add(this.feeRatioEntryTextBox);
this.feeGroupBox.Location = new System.Drawing.Point(247, 11);
this.feeGroupBox.Margin = new System.Windows.Forms.Padding(2);
this.feeGroupBox.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-163098292 ^ -163088182);
this.feeGroupBox.Padding = new System.Windows.Forms.Padding(2);
this.feeGroupBox.Size = new System.Drawing.Size(377, 223);
this.feeGroupBox.TabIndex = 75;
this.feeGroupBox.TabStop = false;
this.feeGroupBox.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26899130);
this.AcceptButton = this.okButton;
this.AutoScaleDimensions = new System.Drawing.SizeF(120.0F, 120.0F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
this.AutoSize = true;
this.CancelButton = this.cancelButton;
this.ClientSize = new System.Drawing.Size(636, 535);
this.Controls.Add(this.productSettingsGroupBox);
this.Controls.Add(this.productPanel);
this.Controls.Add(this.feeGroupBox);
this.Controls.Add(this.okButton);
this.Controls.Add(this.cancelButton);
this.Font = new System.Drawing.Font(mentor.Definitions.PublisherConsumer.CollectWrapper(~1688721436 ^ -1688722907), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
this.Margin = new System.Windows.Forms.Padding(4);
this.MaximizeBox = false;
this.MinimizeBox = false;
this.Name = mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17058153);
this.ShowIcon = false;
this.ShowInTaskbar = false;
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
this.Text = mentor.Definitions.PublisherConsumer.CollectWrapper(-871962594 << 6 ^ 29054272);
this.Load +=Form_Load;
this.Shown +=Form_Shown;
this.productPanel.ResumeLayout(false);
this.productSettingsGroupBox.ResumeLayout(false);
this.productSettingsGroupBox.PerformLayout();
this.feeGroupBox.ResumeLayout(false);
this.feeGroupBox.PerformLayout();
this.ResumeLayout(false);
        }
/// <summary>
/// Index of the product whose values the fields currently show; -1 until the first selection, and
/// while it is negative every edit handler ignores input.
/// </summary>
internal int currentIndex = -1;
/// <summary>
/// The first instance built, whether by this constructor or by ValidateClass, becomes the shared
/// instance. Only ValidateClass attaches the FormClosed handler that clears it again.
/// </summary>
internal PredicateTag()
            : base()
        {
            InitializeComponent();
            if (defaultInstance == null) defaultInstance = this;
        }
        private static PredicateTag defaultInstance;
        /// <summary>
        /// Returns the shared dialog, building one on first use. The FormClosed hook resets the
        /// field, so a call after the dialog closes builds a fresh form and does not return the
        /// closed one.
        /// </summary>
        internal static PredicateTag ValidateClass()
        {

            if (defaultInstance == null)
            {
                defaultInstance = new PredicateTag();
                defaultInstance.FormClosed +=DefaultInstance_FormClosed;
            }
            return defaultInstance;
        }
        /// <summary>
        /// Working copy of the shared products, one element per entry in mdlRunFormula2.Product;
        /// edits stay here until OK is clicked.
        /// </summary>
        internal struProduct[] products;
        /// <summary>
        /// Replaces the shared instance directly, including with null, and attaches no close
        /// handler.
        /// </summary>
        internal static void ExcludeClass(PredicateTag value) { defaultInstance = value; }
        private static void DefaultInstance_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            defaultInstance = null;
        }
        /// <summary>
        /// Rebuilds the working copy and the list on every load, so edits left over from an earlier
        /// cancelled session are not kept.
        /// </summary>
        internal void Form_Load(object sender, System.EventArgs e)
        {
            // The dialog is kept on top only when the first flag is false and the second is true.
            if (!mentor.Visitors.AdapterContainer._AttributeCode && AdapterTask._AdvisorTask)
            {
                this.TopMost = true;
            }
            // The elements are filled field by field without being constructed first, which works
            // because struProduct values exist as soon as the array is created.
            products = new struProduct[mdlRunFormula2.Product.Count];
            for (int c = 0; c < mdlRunFormula2.Product.Count; c++)
            {
                this.products[c].BackExitDiff = mdlRunFormula2.Product[c].BackExitDiff;
                this.products[c].BeginDate = mdlRunFormula2.Product[c].BeginDate;
                this.products[c].ProductName = mdlRunFormula2.Product[c].ProductName;
                this.products[c].ProductID = mdlRunFormula2.Product[c].ProductID;
                this.products[c].FeeAmountEntry = mdlRunFormula2.Product[c].FeeAmountEntry;
                this.products[c].FeeRatioEntry = mdlRunFormula2.Product[c].FeeRatioEntry;
                this.products[c].FeeAmountExit = mdlRunFormula2.Product[c].FeeAmountExit;
                this.products[c].FeeRatioExit = mdlRunFormula2.Product[c].FeeRatioExit;
                this.products[c].FeeAmountExit2 = mdlRunFormula2.Product[c].FeeAmountExit2;
                this.products[c].FeeRatioExit2 = mdlRunFormula2.Product[c].FeeRatioExit2;
                this.products[c].VolumeMultiple = mdlRunFormula2.Product[c].VolumeMultiple;
                this.products[c].EndDate = mdlRunFormula2.Product[c].EndDate;
                this.products[c].ExchangeName = mdlRunFormula2.Product[c].ExchangeName;
                this.products[c].ExchangeID = mdlRunFormula2.Product[c].ExchangeID;
                this.products[c].ExchangeIndex = mdlRunFormula2.Product[c].ExchangeIndex;
                this.products[c].ClassType = mdlRunFormula2.Product[c].ClassType;
                this.products[c].IsUseBackExit = mdlRunFormula2.Product[c].IsUseBackExit;
                this.products[c].IsUseStopLost = mdlRunFormula2.Product[c].IsUseStopLost;
                this.products[c].IsUseStopWin = mdlRunFormula2.Product[c].IsUseStopWin;
                this.products[c].PriceTick = mdlRunFormula2.Product[c].PriceTick;
                this.products[c].PriceDecimalSize = mdlRunFormula2.Product[c].PriceDecimalSize;
                this.products[c].StopLostDiff = mdlRunFormula2.Product[c].StopLostDiff;
                this.products[c].StopWinDiff = mdlRunFormula2.Product[c].StopWinDiff;
                this.products[c].MarginRatio = mdlRunFormula2.Product[c].MarginRatio;
            }
            // Rows are added in array order, for example row 2 shows products[2]'s ID, a separator
            // string and its name.
            this.productListBox.Items.Clear();
            for (int m = 0; m < products.Length; m++)
            {
                this.productListBox.Items.Add(products[m].ProductID + mentor.Definitions.PublisherConsumer.CollectWrapper(-931686993 ^ -931676187) + products[m].ProductName);
            }
            // With no current selection elsewhere, the first product is chosen; otherwise the
            // product whose ID matches the entry at that index in _ExporterCode is searched for.
            if (mentor.Visitors.AdapterContainer._CustomerContainer < 0 && this.productListBox.Items.Count > 0)
            {
                this.productListBox.SelectedIndex = 0;
            }
            else
            {
                // The search stops at the first ID match, so if two products share an ID, the
                // earlier row wins.
                for (int v = 0; v < products.Length; v++)
                {
                    if (products[v].ProductID == mentor.Mappers.ServerMappingMapper._ExporterCode[mentor.Visitors.AdapterContainer._CustomerContainer].ProductID)
                    {
                        this.productListBox.SelectedIndex = v;
                        break;
                    }
                }
            }
            // Falls back to the first row when the search found no match, so fields are filled
            // whenever the list is not empty.
            if (this.productListBox.SelectedIndex == -1 && this.productListBox.Items.Count > 0)
            {
                this.productListBox.SelectedIndex = 0;
            }
        }
        internal void ProductListBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ShowSelectedProduct();
        }
        /// <summary>
        /// Fills every field from products at the selected index; setting SelectedIndex raises
        /// SelectedIndexChanged, which is how Form_Load's selection reaches this method.
        /// </summary>
        internal void ShowSelectedProduct()
        {
            int index = this.productListBox.SelectedIndex;
            // A cleared selection leaves both the fields and currentIndex as they were.
            if (index < 0) { }
            else
            {
                // currentIndex must be set before the check boxes change, because their
                // CheckedChanged handlers write into products[currentIndex]; set afterwards, the
                // new product's flags would be written into the previously shown product.
                this.currentIndex = index;
                this.feeAmountEntryTextBox.Text = products[index].FeeAmountEntry.ToString();
                // Ratios are stored as fractions and shown in ten-thousandths, for example 0.0003
                // is shown as 3; the Leave handler multiplies by 0.0001 to undo this.
                this.feeRatioEntryTextBox.Text = (products[index].FeeRatioEntry * 10000).ToString();
                this.feeAmountExitTextBox.Text = products[index].FeeAmountExit.ToString();
                this.feeRatioExitTextBox.Text = (products[index].FeeRatioExit * 10000).ToString();
                this.feeAmountExit2TextBox.Text = products[index].FeeAmountExit2.ToString();
                this.feeRatioExit2TextBox.Text = (products[index].FeeRatioExit2 * 10000).ToString();
                this.priceTickTextBox.Text = products[index].PriceTick.ToString();
                this.volumeMultipleTextBox.Text = products[index].VolumeMultiple.ToString();
                // Assigning Checked raises CheckedChanged, which writes the same value straight
                // back into this product, so the copy is not changed.
                this.stopLostCheckBox.Checked = products[index].IsUseStopLost;
                this.stopWinCheckBox.Checked = products[index].IsUseStopWin;
                this.backExitCheckBox.Checked = products[index].IsUseBackExit;
                this.stopLostDiffTextBox.Text = products[index].StopLostDiff.ToString();
                this.stopWinDiffTextBox.Text = products[index].StopWinDiff.ToString();
                this.backExitDiffTextBox.Text = products[index].BackExitDiff.ToString();
                // Margin is shown as a percentage, for example 0.12 is shown as 12, and
                // MarginRatioTextBox_Leave divides by 100.
                this.marginRatioTextBox.Text = (products[index].MarginRatio * 100).ToString();
            }
        }
        internal void OkButton_Click(object sender, System.EventArgs e)
        {
            // Enter on a text box clicks OK without raising its Leave; moving the focus stores the typed value.
            this.okButton.Focus();
            // Each working product is looked up in the shared list by both ExchangeID and
            // ProductID, so the same product ID on two exchanges is kept apart; a product with no
            // match is skipped.
            for (int b = 0; b < products.Length; b++)
            {
                for (int c = 0; c < mdlRunFormula2.Product.Count; c++)
                {
                    if (products[b].ExchangeID == mdlRunFormula2.Product[c].ExchangeID && products[b].ProductID == mdlRunFormula2.Product[c].ProductID)
                    {
                        // The element is read into a local, changed and assigned back, so the new
                        // values reach the list itself.
                        struProduct product = mdlRunFormula2.Product[c];
                        // Only editable settings are copied back; names, dates, exchange data,
                        // class type and PriceTick, which is shown read-only, keep their shared
                        // values.
                        product.BackExitDiff = products[b].BackExitDiff;
                        product.FeeAmountEntry = products[b].FeeAmountEntry;
                        product.FeeRatioEntry = products[b].FeeRatioEntry;
                        product.FeeAmountExit = products[b].FeeAmountExit;
                        product.FeeRatioExit = products[b].FeeRatioExit;
                        product.FeeAmountExit2 = products[b].FeeAmountExit2;
                        product.FeeRatioExit2 = products[b].FeeRatioExit2;
                        product.VolumeMultiple = products[b].VolumeMultiple;
                        product.IsUseBackExit = products[b].IsUseBackExit;
                        product.IsUseStopLost = products[b].IsUseStopLost;
                        product.IsUseStopWin = products[b].IsUseStopWin;
                        // PriceDecimalSize is never edited here, so this writes back the value
                        // loaded in Form_Load.
                        product.PriceDecimalSize = products[b].PriceDecimalSize;
                        product.StopLostDiff = products[b].StopLostDiff;
                        product.StopWinDiff = products[b].StopWinDiff;
                        product.MarginRatio = products[b].MarginRatio;

                        mdlRunFormula2.Product[c] = product;
                        break;
                    }
                }
            }
            // If the other window is visible, its text is reset and its processing cancelled so it
            // does not go on with the old settings.
            if (mentor.Adapter.ConsumerManagerAdapter.CountContainer().Visible)
            {
                mentor.Adapter.ConsumerManagerAdapter.CountContainer().Text = mentor.Visitors.AdapterContainer.RestartCode();
                mentor.Adapter.ConsumerManagerAdapter.CountContainer().CancelProcessor();
            }
            // Asks the client window to reload with the arguments 2 and -1 only while its composer
            // view is visible.
            if (mentor.Managers.ManagerDatabase.GetClient()._AdapterComposer.Visible)
            {
                mentor.Managers.ManagerDatabase.GetClient().RegisterDatabase(2, -1);
            }
            // The dialog closes with no return value, so callers see changes only through
            // mdlRunFormula2.Product.
            this.Close();
        }
        internal void Form_Shown(object sender, System.EventArgs e)
        {
            // Putting focus on OK first means no text box holds focus at start, so the first click
            // into a field cannot raise a Leave that saves unchanged text.
            this.okButton.Focus();
        }
        /// <summary>
        /// Each check box writes its state straight into the product on show; nothing is validated,
        /// and toggles are ignored before the first selection.
        /// </summary>
        internal void StopWinCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (currentIndex < 0) { }
            else products[this.currentIndex].IsUseStopWin = this.stopWinCheckBox.Checked;
        }
        /// <summary>
        /// Same pattern as the stop-win box, for the stop-loss flag.
        /// </summary>
        internal void StopLostCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (currentIndex < 0) { }
            else products[this.currentIndex].IsUseStopLost = this.stopLostCheckBox.Checked;
        }
        /// <summary>
        /// Same pattern, for the back-exit flag.
        /// </summary>
        internal void BackExitCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (currentIndex < 0) { }
            else products[this.currentIndex].IsUseBackExit = this.backExitCheckBox.Checked;
        }

        /// <summary>
        /// Leave fires before the list box's SelectedIndexChanged when the user clicks another row,
        /// so the typed value goes to the product still shown. PostCode must accept the text before
        /// float.Parse runs, and the value must be above zero.
        /// </summary>
        private void VolumeMultipleTextBox_Leave(object sender, System.EventArgs e)
        {
            if (currentIndex < 0) { }
            else if (mentor.Visitors.AdapterContainer.PostCode(this.volumeMultipleTextBox.Text) && float.Parse(this.volumeMultipleTextBox.Text) > 0)
            {
                // The value is parsed as a float and cut toward zero, for example 2.7 is stored as
                // 2.
                products[this.currentIndex].VolumeMultiple = (int)float.Parse(this.volumeMultipleTextBox.Text);
            }
            else
            {
                // On rejection the message is shown, then focus and selection go back to the box
                // so the user has to correct it before moving on; the stored value is unchanged.
                System.Windows.Forms.MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(-774542018 << 6 ^ 1968913952));
                this.volumeMultipleTextBox.Focus();
                this.volumeMultipleTextBox.SelectAll();
            }
        }
        /// <summary>
        /// Stop-win distance must pass PostCode and be strictly positive; zero is rejected, and on
        /// rejection focus goes back to the field.
        /// </summary>
        private void StopWinDiffTextBox_Leave(object sender, System.EventArgs e)
        {
            if (currentIndex < 0) { }
            else if (mentor.Visitors.AdapterContainer.PostCode(this.stopWinDiffTextBox.Text) && float.Parse(this.stopWinDiffTextBox.Text) > 0)
            {
                products[this.currentIndex].StopWinDiff = float.Parse(this.stopWinDiffTextBox.Text);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(-1719687035 >> 6 ^ -26898686));
                this.stopWinDiffTextBox.Focus();
                this.stopWinDiffTextBox.SelectAll();
            }
        }
        /// <summary>
        /// Stop-loss distance has the same strictly positive check and refocus as the stop-win
        /// field.
        /// </summary>
        private void StopLostDiffTextBox_Leave(object sender, System.EventArgs e)
        {
            if (currentIndex < 0) { }
            else if (mentor.Visitors.AdapterContainer.PostCode(this.stopLostDiffTextBox.Text) && float.Parse(this.stopLostDiffTextBox.Text) > 0)
            {
                products[this.currentIndex].StopLostDiff = float.Parse(this.stopLostDiffTextBox.Text);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(-1360532851 ^ -1360553171));
                this.stopLostDiffTextBox.Focus();
                this.stopLostDiffTextBox.SelectAll();
            }
        }
        /// <summary>
        /// Back-exit distance has the same strictly positive check and refocus as the stop fields.
        /// </summary>
        private void BackExitDiffTextBox_Leave(object sender, System.EventArgs e)
        {
            if (currentIndex < 0) { }
            else if (mentor.Visitors.AdapterContainer.PostCode(this.backExitDiffTextBox.Text) && float.Parse(this.backExitDiffTextBox.Text) > 0)
            {
                products[this.currentIndex].BackExitDiff = float.Parse(this.backExitDiffTextBox.Text);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(1153799506 << 3 ^ 640473904));
                this.backExitDiffTextBox.Focus();
                this.backExitDiffTextBox.SelectAll();
            }
        }
        /// <summary>
        /// Fee amounts may be zero, unlike the distances. On rejection only a message is shown;
        /// focus moves on and the field keeps the rejected text while the product keeps its old
        /// value.
        /// </summary>
        private void FeeAmountEntryTextBox_Leave(object sender, System.EventArgs e)
        {
            if (currentIndex < 0) { }
            else if (mentor.Visitors.AdapterContainer.PostCode(this.feeAmountEntryTextBox.Text) && float.Parse(this.feeAmountEntryTextBox.Text) >= 0)
            {
                products[this.currentIndex].FeeAmountEntry = float.Parse(this.feeAmountEntryTextBox.Text);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-902941156 + 1003001108) ^ 100055696));

            }
        }
        /// <summary>
        /// Entered in ten-thousandths, for example typing 3 stores 0.0003; zero is allowed.
        /// </summary>
        private void FeeRatioEntryTextBox_Leave(object sender, System.EventArgs e)
        {
            if (currentIndex < 0) { }
            else if (mentor.Visitors.AdapterContainer.PostCode(this.feeRatioEntryTextBox.Text) && float.Parse(this.feeRatioEntryTextBox.Text) >= 0)
            {
                // The float is multiplied by the double 0.0001 and the result cast back to float.
                products[this.currentIndex].FeeRatioEntry = (float)(float.Parse(this.feeRatioEntryTextBox.Text) * 0.0001);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-1656173073 - 1812255537) ^ 826510110));
            }

        }
        /// <summary>
        /// Closing without copying means every edit made in this session stays only in the products
        /// array and is rebuilt away on the next load.
        /// </summary>
        private void CancelButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Exit fee amount has the same non-negative rule as the entry fee amount, with no refocus
        /// when rejected.
        /// </summary>
        private void FeeAmountExitTextBox_Leave(object sender, System.EventArgs e)
        {
            if (currentIndex < 0) { }
            else if (mentor.Visitors.AdapterContainer.PostCode(this.feeAmountExitTextBox.Text) && float.Parse(this.feeAmountExitTextBox.Text) >= 0)
            {
                products[this.currentIndex].FeeAmountExit = float.Parse(this.feeAmountExitTextBox.Text);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-830152709 + 1674631353) ^ 844482836));

            }
        }
        /// <summary>
        /// Exit fee ratio is scaled like the entry ratio, for example typing 5 stores 0.0005.
        /// </summary>
        private void FeeRatioExitTextBox_Leave(object sender, System.EventArgs e)
        {
            if (currentIndex < 0) { }
            else if (mentor.Visitors.AdapterContainer.PostCode(this.feeRatioExitTextBox.Text) && float.Parse(this.feeRatioExitTextBox.Text) >= 0)
            {
                products[this.currentIndex].FeeRatioExit = (float)(float.Parse(this.feeRatioExitTextBox.Text) * 0.0001);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(unchecked(-2073732053 + -1447861608) ^ 773377891));

            }
        }

        /// <summary>
        /// The second exit fee amount has the same non-negative rule, with a message only on
        /// rejection.
        /// </summary>
        private void FeeAmountExit2TextBox_Leave(object sender, System.EventArgs e)
        {
            if (currentIndex < 0) { }
            else if (mentor.Visitors.AdapterContainer.PostCode(this.feeAmountExit2TextBox.Text) && float.Parse(this.feeAmountExit2TextBox.Text) >= 0)
            {
                products[this.currentIndex].FeeAmountExit2 = float.Parse(this.feeAmountExit2TextBox.Text);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 833880733));

            }
        }
        /// <summary>
        /// The second exit fee ratio is scaled by 0.0001 like the other fee ratios.
        /// </summary>
        private void FeeRatioExit2TextBox_Leave(object sender, System.EventArgs e)
        {
            if (currentIndex < 0) { }
            else if (mentor.Visitors.AdapterContainer.PostCode(this.feeRatioExit2TextBox.Text) && float.Parse(this.feeRatioExit2TextBox.Text) >= 0)
            {
                products[this.currentIndex].FeeRatioExit2 = (float)(float.Parse(this.feeRatioExit2TextBox.Text) * 0.0001);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(-1095171111 >> 6 ^ -17132113));

            }
        }
        private void FeeAmountExitTextBox_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void FeeAmountExit2TextBox_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Margin is entered as a percentage and must be above zero, for example typing 12 stores
        /// 0.12. On rejection focus goes back to the field, as it does for the distance fields.
        /// </summary>
        private void MarginRatioTextBox_Leave(object sender, System.EventArgs e)
        {
            if (currentIndex < 0) { }
            else if (mentor.Visitors.AdapterContainer.PostCode(this.marginRatioTextBox.Text) && float.Parse(this.marginRatioTextBox.Text) > 0)
            {
                products[this.currentIndex].MarginRatio = float.Parse(this.marginRatioTextBox.Text) / 100;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(mentor.Definitions.PublisherConsumer.CollectWrapper(833909565 ^ 833880733));
                this.marginRatioTextBox.Focus();
                this.marginRatioTextBox.SelectAll();
            }
        }
    }
}
