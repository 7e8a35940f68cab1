/*
 * Builds a fixed-layout WinForms dialog that gathers domain-name search criteria: text patterns,
 * include or exclude choices for hyphens, digits and adult content, length, backlink and rank
 * ranges, sale types, price and extensions. The checkboxes and radio buttons carry no caption text
 * and are positioned over the images shown by label2 and label3 inside the scrolling panel1. The
 * constructor runs InitializeComponent, which creates, places and nests every control. The Load
 * event then calls SetDropDrowns to choose the first entry of the fixed-list combos. At runtime
 * the only shown behaviour swaps the header label's Font to underline it on hover. The entered
 * values stay in the control fields declared below.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DOFWindows.Properties;

namespace DOFWindows.DOFMasterDetailFroms
{
    /// <summary>
    /// Fixed-size filter form: minimum and maximum size are both 1130x600. panel1 has a scrollable
    /// area 670 high but shows only 495, so the controls placed below that (hyphen, digit, adult,
    /// length and age) appear only after scrolling.
    /// </summary>
    public class frmDOFFilters : Form
    {
        #region components_section

        /// <summary>
        /// Header image strip across the top of the form; lblAdvanceDoaminSearch is added to the
        /// form's Controls before it, so that label draws in front of this image.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkAutoCleanse;
        private System.Windows.Forms.TextBox txtMustContainAll;
        private System.Windows.Forms.TextBox txtMustContainAny;
        private System.Windows.Forms.TextBox txtMustStartWith;
        private System.Windows.Forms.TextBox txtMustEndWith;
        private System.Windows.Forms.TextBox txtMustNotContainsAnyOf;
        private System.Windows.Forms.TextBox txtMustNotEndWith;
        private System.Windows.Forms.TextBox txtMustNotStartWith;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Each Include/Exclude/DontCare trio sits in its own panel, which makes it a separate
        /// exclusive group. DontCare starts checked, so no choice means no restriction.
        /// </summary>
        private System.Windows.Forms.RadioButton rdDigitsDontCare;
        private System.Windows.Forms.RadioButton rdDigitsExclude;
        private System.Windows.Forms.RadioButton rdDigitsInclude;
        private System.Windows.Forms.RadioButton rdHyphensDontCare;
        private System.Windows.Forms.RadioButton rdHyphensExclude;
        private System.Windows.Forms.RadioButton rdHyphensInclude;
        private System.Windows.Forms.RadioButton rdAdultDontCare;
        private System.Windows.Forms.RadioButton rdAdultExclude;
        private System.Windows.Forms.RadioButton rdAdultInclude;
        /// <summary>
        /// Unlike the other combos these keep the default editable DropDown style and get no items.
        /// The user can type a value, and an untouched box still returns "-- Select Length --" as
        /// its Text.
        /// </summary>
        private System.Windows.Forms.ComboBox ddlMaximumLength;
        private System.Windows.Forms.ComboBox ddlMinimumLength;
        /// <summary>
        /// TextBox does not restrict input to digits, so these range fields accept any text up to
        /// MaxLength 10 characters.
        /// </summary>
        private System.Windows.Forms.TextBox txtGoogleBackLinksMinimumRange;
        private System.Windows.Forms.TextBox txtGoogleBackLinksUpperLimit;
        /// <summary>
        /// Items are "--Select--" followed by "1" to "9", so SelectedIndex equals the chosen rank.
        /// Picking "4" gives index 4, and index 0 means no rank was chosen.
        /// </summary>
        private System.Windows.Forms.ComboBox ddlGooglePageRankMinimumRange;
        private System.Windows.Forms.ComboBox ddlGooglePageRankMaximumRange;
        private System.Windows.Forms.TextBox txtSEMRushTopRankingTerm;
        private System.Windows.Forms.CheckBox chkGooglePageRankMustbeValidated;
        private System.Windows.Forms.CheckBox chkSEMRushShowTopRankDomains;
        /// <summary>
        /// panel5 holds only this pair, so they form their own exclusive group. Contains starts
        /// checked and EqualTo starts unchecked.
        /// </summary>
        private System.Windows.Forms.RadioButton rdSEMRushTermContains;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton rdSEMRushTermEqualTo;
        private System.Windows.Forms.TextBox txtBingBackLinksMinimumLimit;
        private System.Windows.Forms.TextBox txtBingBackLinksMaximumLimit;
        /// <summary>
        /// Its MaxLength is 20, while the other Alexa and backlink fields allow 10.
        /// </summary>
        private System.Windows.Forms.TextBox txtAlexaMaximumBackLinks;
        private System.Windows.Forms.TextBox txtAlexaMaximumRank;
        private System.Windows.Forms.TextBox txtAlexaMinimumBackLinks;
        private System.Windows.Forms.TextBox txtAlexaMinimumRank;
        /// <summary>
        /// MaxLength 3 caps the typed value at three characters, for example 999. It sits on the
        /// same row as ddlAgeSelectionOption, whose fixed list is "&gt;=", "&lt;=", "&gt;" and
        /// "&lt;".
        /// </summary>
        private System.Windows.Forms.TextBox txtDomainAge;
        private System.Windows.Forms.CheckBox chkMustBeInWayBackMachine;
        private System.Windows.Forms.ComboBox ddlAgeSelectionOption;
        /// <summary>
        /// Eight sale-type checkboxes in two columns at x 730 and 875, with TabIndex 38 to 45. All
        /// of them start unchecked.
        /// </summary>
        private System.Windows.Forms.CheckBox chkSaleTypesRedemptionPeriod;
        private System.Windows.Forms.CheckBox chkSaleTypesPendingDelete;
        private System.Windows.Forms.CheckBox chkSaleTypesGoDaddyAuctions;
        private System.Windows.Forms.CheckBox chkSnapNamesPriorityPartner;
        private System.Windows.Forms.CheckBox chkSaleTypesSnapNamesAuctions;
        private System.Windows.Forms.CheckBox chkSaleTypesPoolAuctions;
        private System.Windows.Forms.CheckBox chkSaleTypesNameJetPreRelease;
        private System.Windows.Forms.CheckBox chkSaleTypesAvailable;
        private System.Windows.Forms.TextBox txtMaximumPrice;
        private System.Windows.Forms.TextBox txtMinimumPrice;
        /// <summary>
        /// A DropDownList with the single item "USD", so the user cannot enter any other currency.
        /// </summary>
        private System.Windows.Forms.ComboBox ddlUSD;
        /// <summary>
        /// Twenty-two extension checkboxes in four columns at x 730, 813, 876 and 953, spaced about
        /// 20 pixels apart. Their TabIndex runs from 49 to 70, and all start unchecked.
        /// </summary>
        private System.Windows.Forms.CheckBox chkdoteu;
        private System.Windows.Forms.CheckBox chkdotee;
        private System.Windows.Forms.CheckBox chkdotde;
        private System.Windows.Forms.CheckBox chkdotco;
        private System.Windows.Forms.CheckBox chkdotus;
        private System.Windows.Forms.CheckBox chkdotnet;
        private System.Windows.Forms.CheckBox chkdotes;
        private System.Windows.Forms.CheckBox chkdotname;
        private System.Windows.Forms.CheckBox chkdotTV;
        private System.Windows.Forms.CheckBox chkdotcodotuk;
        private System.Windows.Forms.CheckBox chkdotbiz;
        private System.Windows.Forms.CheckBox chkdotCom;
        private System.Windows.Forms.CheckBox chkdottel;
        private System.Windows.Forms.CheckBox chkdotasia;
        private System.Windows.Forms.CheckBox chkdotca;
        private System.Windows.Forms.CheckBox chkdotmobi;
        private System.Windows.Forms.CheckBox chkdotOrg;
        private System.Windows.Forms.CheckBox chkdotfr;
        private System.Windows.Forms.CheckBox chkdotws;
        private System.Windows.Forms.CheckBox chkdotme;
        private System.Windows.Forms.CheckBox chkdotedu;
        private System.Windows.Forms.CheckBox chkdotInfo;
        /// <summary>
        /// Added directly to the form, not to panel1, so it stays visible while panel1 scrolls. It
        /// shows the hand cursor.
        /// </summary>
        private Label lblAdvanceDoaminSearch;
        #endregion


        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from finalization, so only the base class
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A control added earlier to Controls is drawn in front. Inputs are added before the image
        /// labels (label2, label3, label4 to label7), so they sit on top of the artwork. Moving
        /// those Add calls would hide the inputs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDOFFilters));
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkdotfr = new System.Windows.Forms.CheckBox();
            this.chkdotws = new System.Windows.Forms.CheckBox();
            this.chkdotme = new System.Windows.Forms.CheckBox();
            this.chkdotedu = new System.Windows.Forms.CheckBox();
            this.chkdotInfo = new System.Windows.Forms.CheckBox();
            this.chkdottel = new System.Windows.Forms.CheckBox();
            this.chkdotasia = new System.Windows.Forms.CheckBox();
            this.chkdotca = new System.Windows.Forms.CheckBox();
            this.chkdotmobi = new System.Windows.Forms.CheckBox();
            this.chkdotOrg = new System.Windows.Forms.CheckBox();
            this.chkdoteu = new System.Windows.Forms.CheckBox();
            this.chkdotee = new System.Windows.Forms.CheckBox();
            this.chkdotde = new System.Windows.Forms.CheckBox();
            this.chkdotco = new System.Windows.Forms.CheckBox();
            this.chkdotus = new System.Windows.Forms.CheckBox();
            this.chkdotnet = new System.Windows.Forms.CheckBox();
            this.chkdotes = new System.Windows.Forms.CheckBox();
            this.chkdotname = new System.Windows.Forms.CheckBox();
            this.chkdotTV = new System.Windows.Forms.CheckBox();
            this.chkdotcodotuk = new System.Windows.Forms.CheckBox();
            this.chkdotbiz = new System.Windows.Forms.CheckBox();
            this.chkdotCom = new System.Windows.Forms.CheckBox();
            this.ddlUSD = new System.Windows.Forms.ComboBox();
            this.txtMaximumPrice = new System.Windows.Forms.TextBox();
            this.txtMinimumPrice = new System.Windows.Forms.TextBox();
            this.chkSaleTypesRedemptionPeriod = new System.Windows.Forms.CheckBox();
            this.chkSaleTypesPendingDelete = new System.Windows.Forms.CheckBox();
            this.chkSaleTypesGoDaddyAuctions = new System.Windows.Forms.CheckBox();
            this.chkSnapNamesPriorityPartner = new System.Windows.Forms.CheckBox();
            this.chkSaleTypesSnapNamesAuctions = new System.Windows.Forms.CheckBox();
            this.chkSaleTypesPoolAuctions = new System.Windows.Forms.CheckBox();
            this.chkSaleTypesNameJetPreRelease = new System.Windows.Forms.CheckBox();
            this.chkSaleTypesAvailable = new System.Windows.Forms.CheckBox();
            this.ddlAgeSelectionOption = new System.Windows.Forms.ComboBox();
            this.chkMustBeInWayBackMachine = new System.Windows.Forms.CheckBox();
            this.txtDomainAge = new System.Windows.Forms.TextBox();
            this.txtAlexaMaximumBackLinks = new System.Windows.Forms.TextBox();
            this.txtAlexaMaximumRank = new System.Windows.Forms.TextBox();
            this.txtAlexaMinimumBackLinks = new System.Windows.Forms.TextBox();
            this.txtAlexaMinimumRank = new System.Windows.Forms.TextBox();
            this.txtBingBackLinksMaximumLimit = new System.Windows.Forms.TextBox();
            this.txtBingBackLinksMinimumLimit = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rdSEMRushTermEqualTo = new System.Windows.Forms.RadioButton();
            this.rdSEMRushTermContains = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.chkSEMRushShowTopRankDomains = new System.Windows.Forms.CheckBox();
            this.chkGooglePageRankMustbeValidated = new System.Windows.Forms.CheckBox();
            this.txtSEMRushTopRankingTerm = new System.Windows.Forms.TextBox();
            this.ddlGooglePageRankMaximumRange = new System.Windows.Forms.ComboBox();
            this.ddlGooglePageRankMinimumRange = new System.Windows.Forms.ComboBox();
            this.txtGoogleBackLinksUpperLimit = new System.Windows.Forms.TextBox();
            this.txtGoogleBackLinksMinimumRange = new System.Windows.Forms.TextBox();
            this.ddlMaximumLength = new System.Windows.Forms.ComboBox();
            this.ddlMinimumLength = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rdAdultDontCare = new System.Windows.Forms.RadioButton();
            this.rdAdultExclude = new System.Windows.Forms.RadioButton();
            this.rdAdultInclude = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdDigitsDontCare = new System.Windows.Forms.RadioButton();
            this.rdDigitsExclude = new System.Windows.Forms.RadioButton();
            this.rdDigitsInclude = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdHyphensDontCare = new System.Windows.Forms.RadioButton();
            this.rdHyphensExclude = new System.Windows.Forms.RadioButton();
            this.rdHyphensInclude = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMustNotEndWith = new System.Windows.Forms.TextBox();
            this.txtMustNotStartWith = new System.Windows.Forms.TextBox();
            this.txtMustNotContainsAnyOf = new System.Windows.Forms.TextBox();
            this.txtMustStartWith = new System.Windows.Forms.TextBox();
            this.txtMustEndWith = new System.Windows.Forms.TextBox();
            this.txtMustContainAny = new System.Windows.Forms.TextBox();
            this.txtMustContainAll = new System.Windows.Forms.TextBox();
            this.chkAutoCleanse = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAdvanceDoaminSearch = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.AutoScrollMinSize = new System.Drawing.Size(800, 670);
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            this.panel1.Controls.Add(this.chkdotfr);
            this.panel1.Controls.Add(this.chkdotws);
            this.panel1.Controls.Add(this.chkdotme);
            this.panel1.Controls.Add(this.chkdotedu);
            this.panel1.Controls.Add(this.chkdotInfo);
            this.panel1.Controls.Add(this.chkdottel);
            this.panel1.Controls.Add(this.chkdotasia);
            this.panel1.Controls.Add(this.chkdotca);
            this.panel1.Controls.Add(this.chkdotmobi);
            this.panel1.Controls.Add(this.chkdotOrg);
            this.panel1.Controls.Add(this.chkdoteu);
            this.panel1.Controls.Add(this.chkdotee);
            this.panel1.Controls.Add(this.chkdotde);
            this.panel1.Controls.Add(this.chkdotco);
            this.panel1.Controls.Add(this.chkdotus);
            this.panel1.Controls.Add(this.chkdotnet);
            this.panel1.Controls.Add(this.chkdotes);
            this.panel1.Controls.Add(this.chkdotname);
            this.panel1.Controls.Add(this.chkdotTV);
            this.panel1.Controls.Add(this.chkdotcodotuk);
            this.panel1.Controls.Add(this.chkdotbiz);
            this.panel1.Controls.Add(this.chkdotCom);
            this.panel1.Controls.Add(this.ddlUSD);
            this.panel1.Controls.Add(this.txtMaximumPrice);
            this.panel1.Controls.Add(this.txtMinimumPrice);
            this.panel1.Controls.Add(this.chkSaleTypesRedemptionPeriod);
            this.panel1.Controls.Add(this.chkSaleTypesPendingDelete);
            this.panel1.Controls.Add(this.chkSaleTypesGoDaddyAuctions);
            this.panel1.Controls.Add(this.chkSnapNamesPriorityPartner);
            this.panel1.Controls.Add(this.chkSaleTypesSnapNamesAuctions);
            this.panel1.Controls.Add(this.chkSaleTypesPoolAuctions);
            this.panel1.Controls.Add(this.chkSaleTypesNameJetPreRelease);
            this.panel1.Controls.Add(this.chkSaleTypesAvailable);
            this.panel1.Controls.Add(this.ddlAgeSelectionOption);
            this.panel1.Controls.Add(this.chkMustBeInWayBackMachine);
            this.panel1.Controls.Add(this.txtDomainAge);
            this.panel1.Controls.Add(this.txtAlexaMaximumBackLinks);
            this.panel1.Controls.Add(this.txtAlexaMaximumRank);
            this.panel1.Controls.Add(this.txtAlexaMinimumBackLinks);
            this.panel1.Controls.Add(this.txtAlexaMinimumRank);
            this.panel1.Controls.Add(this.txtBingBackLinksMaximumLimit);
            this.panel1.Controls.Add(this.txtBingBackLinksMinimumLimit);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.chkSEMRushShowTopRankDomains);
            this.panel1.Controls.Add(this.chkGooglePageRankMustbeValidated);
            this.panel1.Controls.Add(this.txtSEMRushTopRankingTerm);
            this.panel1.Controls.Add(this.ddlGooglePageRankMaximumRange);
            this.panel1.Controls.Add(this.ddlGooglePageRankMinimumRange);
            this.panel1.Controls.Add(this.txtGoogleBackLinksUpperLimit);
            this.panel1.Controls.Add(this.txtGoogleBackLinksMinimumRange);
            this.panel1.Controls.Add(this.ddlMaximumLength);
            this.panel1.Controls.Add(this.ddlMinimumLength);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.txtMustNotEndWith);
            this.panel1.Controls.Add(this.txtMustNotStartWith);
            this.panel1.Controls.Add(this.txtMustNotContainsAnyOf);
            this.panel1.Controls.Add(this.txtMustStartWith);
            this.panel1.Controls.Add(this.txtMustEndWith);
            this.panel1.Controls.Add(this.txtMustContainAny);
            this.panel1.Controls.Add(this.txtMustContainAll);
            this.panel1.Controls.Add(this.chkAutoCleanse);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(5, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1102, 495);
            this.panel1.TabIndex = 2;
            // 
            // chkdotfr
            // 
            this.chkdotfr.AutoSize = true;
            this.chkdotfr.Location = new System.Drawing.Point(953, 420);
            this.chkdotfr.Name = "chkdotfr";
            this.chkdotfr.Size = new System.Drawing.Size(15, 14);
            this.chkdotfr.TabIndex = 70;
            this.chkdotfr.UseVisualStyleBackColor = true;
            // 
            // chkdotws
            // 
            this.chkdotws.AutoSize = true;
            this.chkdotws.Location = new System.Drawing.Point(953, 399);
            this.chkdotws.Name = "chkdotws";
            this.chkdotws.Size = new System.Drawing.Size(15, 14);
            this.chkdotws.TabIndex = 69;
            this.chkdotws.UseVisualStyleBackColor = true;
            // 
            // chkdotme
            // 
            this.chkdotme.AutoSize = true;
            this.chkdotme.Location = new System.Drawing.Point(953, 379);
            this.chkdotme.Name = "chkdotme";
            this.chkdotme.Size = new System.Drawing.Size(15, 14);
            this.chkdotme.TabIndex = 68;
            this.chkdotme.UseVisualStyleBackColor = true;
            // 
            // chkdotedu
            // 
            this.chkdotedu.AutoSize = true;
            this.chkdotedu.Location = new System.Drawing.Point(953, 358);
            this.chkdotedu.Name = "chkdotedu";
            this.chkdotedu.Size = new System.Drawing.Size(15, 14);
            this.chkdotedu.TabIndex = 67;
            this.chkdotedu.UseVisualStyleBackColor = true;
            // 
            // chkdotInfo
            // 
            this.chkdotInfo.AutoSize = true;
            this.chkdotInfo.Location = new System.Drawing.Point(953, 338);
            this.chkdotInfo.Name = "chkdotInfo";
            this.chkdotInfo.Size = new System.Drawing.Size(15, 14);
            this.chkdotInfo.TabIndex = 66;
            this.chkdotInfo.UseVisualStyleBackColor = true;
            // 
            // chkdottel
            // 
            this.chkdottel.AutoSize = true;
            this.chkdottel.Location = new System.Drawing.Point(876, 420);
            this.chkdottel.Name = "chkdottel";
            this.chkdottel.Size = new System.Drawing.Size(15, 14);
            this.chkdottel.TabIndex = 65;
            this.chkdottel.UseVisualStyleBackColor = true;
            // 
            // chkdotasia
            // 
            this.chkdotasia.AutoSize = true;
            this.chkdotasia.Location = new System.Drawing.Point(876, 399);
            this.chkdotasia.Name = "chkdotasia";
            this.chkdotasia.Size = new System.Drawing.Size(15, 14);
            this.chkdotasia.TabIndex = 64;
            this.chkdotasia.UseVisualStyleBackColor = true;
            // 
            // chkdotca
            // 
            this.chkdotca.AutoSize = true;
            this.chkdotca.Location = new System.Drawing.Point(876, 379);
            this.chkdotca.Name = "chkdotca";
            this.chkdotca.Size = new System.Drawing.Size(15, 14);
            this.chkdotca.TabIndex = 63;
            this.chkdotca.UseVisualStyleBackColor = true;
            // 
            // chkdotmobi
            // 
            this.chkdotmobi.AutoSize = true;
            this.chkdotmobi.Location = new System.Drawing.Point(876, 358);
            this.chkdotmobi.Name = "chkdotmobi";
            this.chkdotmobi.Size = new System.Drawing.Size(15, 14);
            this.chkdotmobi.TabIndex = 62;
            this.chkdotmobi.UseVisualStyleBackColor = true;
            // 
            // chkdotOrg
            // 
            this.chkdotOrg.AutoSize = true;
            this.chkdotOrg.Location = new System.Drawing.Point(876, 338);
            this.chkdotOrg.Name = "chkdotOrg";
            this.chkdotOrg.Size = new System.Drawing.Size(15, 14);
            this.chkdotOrg.TabIndex = 61;
            this.chkdotOrg.UseVisualStyleBackColor = true;
            // 
            // chkdoteu
            // 
            this.chkdoteu.AutoSize = true;
            this.chkdoteu.Location = new System.Drawing.Point(813, 440);
            this.chkdoteu.Name = "chkdoteu";
            this.chkdoteu.Size = new System.Drawing.Size(15, 14);
            this.chkdoteu.TabIndex = 60;
            this.chkdoteu.UseVisualStyleBackColor = true;
            // 
            // chkdotee
            // 
            this.chkdotee.AutoSize = true;
            this.chkdotee.Location = new System.Drawing.Point(813, 420);
            this.chkdotee.Name = "chkdotee";
            this.chkdotee.Size = new System.Drawing.Size(15, 14);
            this.chkdotee.TabIndex = 59;
            this.chkdotee.UseVisualStyleBackColor = true;
            // 
            // chkdotde
            // 
            this.chkdotde.AutoSize = true;
            this.chkdotde.Location = new System.Drawing.Point(813, 399);
            this.chkdotde.Name = "chkdotde";
            this.chkdotde.Size = new System.Drawing.Size(15, 14);
            this.chkdotde.TabIndex = 58;
            this.chkdotde.UseVisualStyleBackColor = true;
            // 
            // chkdotco
            // 
            this.chkdotco.AutoSize = true;
            this.chkdotco.Location = new System.Drawing.Point(813, 379);
            this.chkdotco.Name = "chkdotco";
            this.chkdotco.Size = new System.Drawing.Size(15, 14);
            this.chkdotco.TabIndex = 57;
            this.chkdotco.UseVisualStyleBackColor = true;
            // 
            // chkdotus
            // 
            this.chkdotus.AutoSize = true;
            this.chkdotus.Location = new System.Drawing.Point(813, 358);
            this.chkdotus.Name = "chkdotus";
            this.chkdotus.Size = new System.Drawing.Size(15, 14);
            this.chkdotus.TabIndex = 56;
            this.chkdotus.UseVisualStyleBackColor = true;
            // 
            // chkdotnet
            // 
            this.chkdotnet.AutoSize = true;
            this.chkdotnet.Location = new System.Drawing.Point(813, 338);
            this.chkdotnet.Name = "chkdotnet";
            this.chkdotnet.Size = new System.Drawing.Size(15, 14);
            this.chkdotnet.TabIndex = 55;
            this.chkdotnet.UseVisualStyleBackColor = true;
            // 
            // chkdotes
            // 
            this.chkdotes.AutoSize = true;
            this.chkdotes.Location = new System.Drawing.Point(730, 440);
            this.chkdotes.Name = "chkdotes";
            this.chkdotes.Size = new System.Drawing.Size(15, 14);
            this.chkdotes.TabIndex = 54;
            this.chkdotes.UseVisualStyleBackColor = true;
            // 
            // chkdotname
            // 
            this.chkdotname.AutoSize = true;
            this.chkdotname.Location = new System.Drawing.Point(730, 420);
            this.chkdotname.Name = "chkdotname";
            this.chkdotname.Size = new System.Drawing.Size(15, 14);
            this.chkdotname.TabIndex = 53;
            this.chkdotname.UseVisualStyleBackColor = true;
            // 
            // chkdotTV
            // 
            this.chkdotTV.AccessibleDescription = "";
            this.chkdotTV.AutoSize = true;
            this.chkdotTV.Location = new System.Drawing.Point(730, 399);
            this.chkdotTV.Name = "chkdotTV";
            this.chkdotTV.Size = new System.Drawing.Size(15, 14);
            this.chkdotTV.TabIndex = 52;
            this.chkdotTV.UseVisualStyleBackColor = true;
            // 
            // chkdotcodotuk
            // 
            this.chkdotcodotuk.AutoSize = true;
            this.chkdotcodotuk.Location = new System.Drawing.Point(730, 379);
            this.chkdotcodotuk.Name = "chkdotcodotuk";
            this.chkdotcodotuk.Size = new System.Drawing.Size(15, 14);
            this.chkdotcodotuk.TabIndex = 51;
            this.chkdotcodotuk.UseVisualStyleBackColor = true;
            // 
            // chkdotbiz
            // 
            this.chkdotbiz.AutoSize = true;
            this.chkdotbiz.Location = new System.Drawing.Point(730, 358);
            this.chkdotbiz.Name = "chkdotbiz";
            this.chkdotbiz.Size = new System.Drawing.Size(15, 14);
            this.chkdotbiz.TabIndex = 50;
            this.chkdotbiz.UseVisualStyleBackColor = true;
            // 
            // chkdotCom
            // 
            this.chkdotCom.AutoSize = true;
            this.chkdotCom.Location = new System.Drawing.Point(730, 338);
            this.chkdotCom.Name = "chkdotCom";
            this.chkdotCom.Size = new System.Drawing.Size(15, 14);
            this.chkdotCom.TabIndex = 49;
            this.chkdotCom.UseVisualStyleBackColor = true;
            // 
            // ddlUSD
            // 
            this.ddlUSD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlUSD.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlUSD.FormattingEnabled = true;
            this.ddlUSD.Items.AddRange(new object[] {
            "USD"});
            this.ddlUSD.Location = new System.Drawing.Point(918, 237);
            this.ddlUSD.Name = "ddlUSD";
            this.ddlUSD.Size = new System.Drawing.Size(61, 26);
            this.ddlUSD.TabIndex = 48;
            // 
            // txtMaximumPrice
            // 
            this.txtMaximumPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMaximumPrice.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaximumPrice.Location = new System.Drawing.Point(828, 242);
            this.txtMaximumPrice.MaxLength = 10;
            this.txtMaximumPrice.Name = "txtMaximumPrice";
            this.txtMaximumPrice.Size = new System.Drawing.Size(81, 16);
            this.txtMaximumPrice.TabIndex = 47;
            // 
            // txtMinimumPrice
            // 
            this.txtMinimumPrice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMinimumPrice.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinimumPrice.Location = new System.Drawing.Point(733, 242);
            this.txtMinimumPrice.MaxLength = 10;
            this.txtMinimumPrice.Name = "txtMinimumPrice";
            this.txtMinimumPrice.Size = new System.Drawing.Size(81, 16);
            this.txtMinimumPrice.TabIndex = 46;
            // 
            // chkSaleTypesRedemptionPeriod
            // 
            this.chkSaleTypesRedemptionPeriod.AutoSize = true;
            this.chkSaleTypesRedemptionPeriod.Location = new System.Drawing.Point(875, 128);
            this.chkSaleTypesRedemptionPeriod.Name = "chkSaleTypesRedemptionPeriod";
            this.chkSaleTypesRedemptionPeriod.Size = new System.Drawing.Size(15, 14);
            this.chkSaleTypesRedemptionPeriod.TabIndex = 43;
            this.chkSaleTypesRedemptionPeriod.UseVisualStyleBackColor = true;
            // 
            // chkSaleTypesPendingDelete
            // 
            this.chkSaleTypesPendingDelete.AutoSize = true;
            this.chkSaleTypesPendingDelete.Location = new System.Drawing.Point(875, 108);
            this.chkSaleTypesPendingDelete.Name = "chkSaleTypesPendingDelete";
            this.chkSaleTypesPendingDelete.Size = new System.Drawing.Size(15, 14);
            this.chkSaleTypesPendingDelete.TabIndex = 41;
            this.chkSaleTypesPendingDelete.UseVisualStyleBackColor = true;
            // 
            // chkSaleTypesGoDaddyAuctions
            // 
            this.chkSaleTypesGoDaddyAuctions.AutoSize = true;
            this.chkSaleTypesGoDaddyAuctions.Location = new System.Drawing.Point(875, 87);
            this.chkSaleTypesGoDaddyAuctions.Name = "chkSaleTypesGoDaddyAuctions";
            this.chkSaleTypesGoDaddyAuctions.Size = new System.Drawing.Size(15, 14);
            this.chkSaleTypesGoDaddyAuctions.TabIndex = 39;
            this.chkSaleTypesGoDaddyAuctions.UseVisualStyleBackColor = true;
            // 
            // chkSnapNamesPriorityPartner
            // 
            this.chkSnapNamesPriorityPartner.AutoSize = true;
            this.chkSnapNamesPriorityPartner.Location = new System.Drawing.Point(730, 170);
            this.chkSnapNamesPriorityPartner.Name = "chkSnapNamesPriorityPartner";
            this.chkSnapNamesPriorityPartner.Size = new System.Drawing.Size(15, 14);
            this.chkSnapNamesPriorityPartner.TabIndex = 45;
            this.chkSnapNamesPriorityPartner.UseVisualStyleBackColor = true;
            // 
            // chkSaleTypesSnapNamesAuctions
            // 
            this.chkSaleTypesSnapNamesAuctions.AutoSize = true;
            this.chkSaleTypesSnapNamesAuctions.Location = new System.Drawing.Point(730, 148);
            this.chkSaleTypesSnapNamesAuctions.Name = "chkSaleTypesSnapNamesAuctions";
            this.chkSaleTypesSnapNamesAuctions.Size = new System.Drawing.Size(15, 14);
            this.chkSaleTypesSnapNamesAuctions.TabIndex = 44;
            this.chkSaleTypesSnapNamesAuctions.UseVisualStyleBackColor = true;
            // 
            // chkSaleTypesPoolAuctions
            // 
            this.chkSaleTypesPoolAuctions.AutoSize = true;
            this.chkSaleTypesPoolAuctions.Location = new System.Drawing.Point(730, 128);
            this.chkSaleTypesPoolAuctions.Name = "chkSaleTypesPoolAuctions";
            this.chkSaleTypesPoolAuctions.Size = new System.Drawing.Size(15, 14);
            this.chkSaleTypesPoolAuctions.TabIndex = 42;
            this.chkSaleTypesPoolAuctions.UseVisualStyleBackColor = true;
            // 
            // chkSaleTypesNameJetPreRelease
            // 
            this.chkSaleTypesNameJetPreRelease.AutoSize = true;
            this.chkSaleTypesNameJetPreRelease.Location = new System.Drawing.Point(730, 108);
            this.chkSaleTypesNameJetPreRelease.Name = "chkSaleTypesNameJetPreRelease";
            this.chkSaleTypesNameJetPreRelease.Size = new System.Drawing.Size(15, 14);
            this.chkSaleTypesNameJetPreRelease.TabIndex = 40;
            this.chkSaleTypesNameJetPreRelease.UseVisualStyleBackColor = true;
            // 
            // chkSaleTypesAvailable
            // 
            this.chkSaleTypesAvailable.AutoSize = true;
            this.chkSaleTypesAvailable.Location = new System.Drawing.Point(730, 88);
            this.chkSaleTypesAvailable.Name = "chkSaleTypesAvailable";
            this.chkSaleTypesAvailable.Size = new System.Drawing.Size(15, 14);
            this.chkSaleTypesAvailable.TabIndex = 38;
            this.chkSaleTypesAvailable.UseVisualStyleBackColor = true;
            // 
            // ddlAgeSelectionOption
            // 
            this.ddlAgeSelectionOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlAgeSelectionOption.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlAgeSelectionOption.FormattingEnabled = true;
            this.ddlAgeSelectionOption.Items.AddRange(new object[] {
            ">=",
            "<=",
            ">",
            "<"});
            this.ddlAgeSelectionOption.Location = new System.Drawing.Point(502, 612);
            this.ddlAgeSelectionOption.Name = "ddlAgeSelectionOption";
            this.ddlAgeSelectionOption.Size = new System.Drawing.Size(52, 26);
            this.ddlAgeSelectionOption.TabIndex = 36;
            // 
            // chkMustBeInWayBackMachine
            // 
            this.chkMustBeInWayBackMachine.AutoSize = true;
            this.chkMustBeInWayBackMachine.Location = new System.Drawing.Point(371, 533);
            this.chkMustBeInWayBackMachine.Name = "chkMustBeInWayBackMachine";
            this.chkMustBeInWayBackMachine.Size = new System.Drawing.Size(15, 14);
            this.chkMustBeInWayBackMachine.TabIndex = 35;
            this.chkMustBeInWayBackMachine.UseVisualStyleBackColor = true;
            // 
            // txtDomainAge
            // 
            this.txtDomainAge.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDomainAge.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDomainAge.Location = new System.Drawing.Point(562, 617);
            this.txtDomainAge.MaxLength = 3;
            this.txtDomainAge.Name = "txtDomainAge";
            this.txtDomainAge.Size = new System.Drawing.Size(81, 16);
            this.txtDomainAge.TabIndex = 37;
            // 
            // txtAlexaMaximumBackLinks
            // 
            this.txtAlexaMaximumBackLinks.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAlexaMaximumBackLinks.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAlexaMaximumBackLinks.Location = new System.Drawing.Point(585, 449);
            this.txtAlexaMaximumBackLinks.MaxLength = 20;
            this.txtAlexaMaximumBackLinks.Name = "txtAlexaMaximumBackLinks";
            this.txtAlexaMaximumBackLinks.Size = new System.Drawing.Size(81, 16);
            this.txtAlexaMaximumBackLinks.TabIndex = 34;
            // 
            // txtAlexaMaximumRank
            // 
            this.txtAlexaMaximumRank.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAlexaMaximumRank.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAlexaMaximumRank.Location = new System.Drawing.Point(586, 418);
            this.txtAlexaMaximumRank.MaxLength = 10;
            this.txtAlexaMaximumRank.Name = "txtAlexaMaximumRank";
            this.txtAlexaMaximumRank.Size = new System.Drawing.Size(81, 16);
            this.txtAlexaMaximumRank.TabIndex = 32;
            // 
            // txtAlexaMinimumBackLinks
            // 
            this.txtAlexaMinimumBackLinks.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAlexaMinimumBackLinks.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAlexaMinimumBackLinks.Location = new System.Drawing.Point(471, 449);
            this.txtAlexaMinimumBackLinks.MaxLength = 10;
            this.txtAlexaMinimumBackLinks.Name = "txtAlexaMinimumBackLinks";
            this.txtAlexaMinimumBackLinks.Size = new System.Drawing.Size(81, 16);
            this.txtAlexaMinimumBackLinks.TabIndex = 33;
            // 
            // txtAlexaMinimumRank
            // 
            this.txtAlexaMinimumRank.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAlexaMinimumRank.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAlexaMinimumRank.Location = new System.Drawing.Point(472, 418);
            this.txtAlexaMinimumRank.MaxLength = 10;
            this.txtAlexaMinimumRank.Name = "txtAlexaMinimumRank";
            this.txtAlexaMinimumRank.Size = new System.Drawing.Size(81, 16);
            this.txtAlexaMinimumRank.TabIndex = 31;
            // 
            // txtBingBackLinksMaximumLimit
            // 
            this.txtBingBackLinksMaximumLimit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBingBackLinksMaximumLimit.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBingBackLinksMaximumLimit.Location = new System.Drawing.Point(585, 330);
            this.txtBingBackLinksMaximumLimit.MaxLength = 10;
            this.txtBingBackLinksMaximumLimit.Name = "txtBingBackLinksMaximumLimit";
            this.txtBingBackLinksMaximumLimit.Size = new System.Drawing.Size(81, 16);
            this.txtBingBackLinksMaximumLimit.TabIndex = 30;
            // 
            // txtBingBackLinksMinimumLimit
            // 
            this.txtBingBackLinksMinimumLimit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBingBackLinksMinimumLimit.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBingBackLinksMinimumLimit.Location = new System.Drawing.Point(471, 331);
            this.txtBingBackLinksMinimumLimit.MaxLength = 10;
            this.txtBingBackLinksMinimumLimit.Name = "txtBingBackLinksMinimumLimit";
            this.txtBingBackLinksMinimumLimit.Size = new System.Drawing.Size(81, 16);
            this.txtBingBackLinksMinimumLimit.TabIndex = 29;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.rdSEMRushTermEqualTo);
            this.panel5.Controls.Add(this.rdSEMRushTermContains);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Location = new System.Drawing.Point(363, 243);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(268, 26);
            this.panel5.TabIndex = 24;
            // 
            // rdSEMRushTermEqualTo
            // 
            this.rdSEMRushTermEqualTo.AutoSize = true;
            this.rdSEMRushTermEqualTo.Location = new System.Drawing.Point(85, 6);
            this.rdSEMRushTermEqualTo.Name = "rdSEMRushTermEqualTo";
            this.rdSEMRushTermEqualTo.Size = new System.Drawing.Size(14, 13);
            this.rdSEMRushTermEqualTo.TabIndex = 28;
            this.rdSEMRushTermEqualTo.UseVisualStyleBackColor = true;
            // 
            // rdSEMRushTermContains
            // 
            this.rdSEMRushTermContains.AutoSize = true;
            this.rdSEMRushTermContains.Checked = true;
            this.rdSEMRushTermContains.Location = new System.Drawing.Point(7, 6);
            this.rdSEMRushTermContains.Name = "rdSEMRushTermContains";
            this.rdSEMRushTermContains.Size = new System.Drawing.Size(14, 13);
            this.rdSEMRushTermContains.TabIndex = 27;
            this.rdSEMRushTermContains.TabStop = true;
            this.rdSEMRushTermContains.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.Image = global::DOFWindows.Properties.Resources.edb1;
            this.label7.Location = new System.Drawing.Point(5, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(180, 22);
            this.label7.TabIndex = 0;
            // 
            // chkSEMRushShowTopRankDomains
            // 
            this.chkSEMRushShowTopRankDomains.AutoSize = true;
            this.chkSEMRushShowTopRankDomains.Location = new System.Drawing.Point(370, 190);
            this.chkSEMRushShowTopRankDomains.Name = "chkSEMRushShowTopRankDomains";
            this.chkSEMRushShowTopRankDomains.Size = new System.Drawing.Size(15, 14);
            this.chkSEMRushShowTopRankDomains.TabIndex = 25;
            this.chkSEMRushShowTopRankDomains.UseVisualStyleBackColor = true;
            // 
            // chkGooglePageRankMustbeValidated
            // 
            this.chkGooglePageRankMustbeValidated.AutoSize = true;
            this.chkGooglePageRankMustbeValidated.Location = new System.Drawing.Point(371, 124);
            this.chkGooglePageRankMustbeValidated.Name = "chkGooglePageRankMustbeValidated";
            this.chkGooglePageRankMustbeValidated.Size = new System.Drawing.Size(15, 14);
            this.chkGooglePageRankMustbeValidated.TabIndex = 24;
            this.chkGooglePageRankMustbeValidated.UseVisualStyleBackColor = true;
            // 
            // txtSEMRushTopRankingTerm
            // 
            this.txtSEMRushTopRankingTerm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSEMRushTopRankingTerm.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSEMRushTopRankingTerm.Location = new System.Drawing.Point(496, 216);
            this.txtSEMRushTopRankingTerm.MaxLength = 275;
            this.txtSEMRushTopRankingTerm.Name = "txtSEMRushTopRankingTerm";
            this.txtSEMRushTopRankingTerm.Size = new System.Drawing.Size(171, 16);
            this.txtSEMRushTopRankingTerm.TabIndex = 26;
            // 
            // ddlGooglePageRankMaximumRange
            // 
            this.ddlGooglePageRankMaximumRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlGooglePageRankMaximumRange.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlGooglePageRankMaximumRange.FormattingEnabled = true;
            this.ddlGooglePageRankMaximumRange.Items.AddRange(new object[] {
            "--Select--",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.ddlGooglePageRankMaximumRange.Location = new System.Drawing.Point(583, 92);
            this.ddlGooglePageRankMaximumRange.Name = "ddlGooglePageRankMaximumRange";
            this.ddlGooglePageRankMaximumRange.Size = new System.Drawing.Size(87, 26);
            this.ddlGooglePageRankMaximumRange.TabIndex = 23;
            // 
            // ddlGooglePageRankMinimumRange
            // 
            this.ddlGooglePageRankMinimumRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlGooglePageRankMinimumRange.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlGooglePageRankMinimumRange.FormattingEnabled = true;
            this.ddlGooglePageRankMinimumRange.Items.AddRange(new object[] {
            "--Select--",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.ddlGooglePageRankMinimumRange.Location = new System.Drawing.Point(469, 92);
            this.ddlGooglePageRankMinimumRange.Name = "ddlGooglePageRankMinimumRange";
            this.ddlGooglePageRankMinimumRange.Size = new System.Drawing.Size(87, 26);
            this.ddlGooglePageRankMinimumRange.TabIndex = 22;
            // 
            // txtGoogleBackLinksUpperLimit
            // 
            this.txtGoogleBackLinksUpperLimit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGoogleBackLinksUpperLimit.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGoogleBackLinksUpperLimit.Location = new System.Drawing.Point(586, 66);
            this.txtGoogleBackLinksUpperLimit.MaxLength = 10;
            this.txtGoogleBackLinksUpperLimit.Name = "txtGoogleBackLinksUpperLimit";
            this.txtGoogleBackLinksUpperLimit.Size = new System.Drawing.Size(81, 16);
            this.txtGoogleBackLinksUpperLimit.TabIndex = 21;
            // 
            // txtGoogleBackLinksMinimumRange
            // 
            this.txtGoogleBackLinksMinimumRange.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGoogleBackLinksMinimumRange.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGoogleBackLinksMinimumRange.Location = new System.Drawing.Point(472, 66);
            this.txtGoogleBackLinksMinimumRange.MaxLength = 10;
            this.txtGoogleBackLinksMinimumRange.Name = "txtGoogleBackLinksMinimumRange";
            this.txtGoogleBackLinksMinimumRange.Size = new System.Drawing.Size(81, 16);
            this.txtGoogleBackLinksMinimumRange.TabIndex = 20;
            // 
            // ddlMaximumLength
            // 
            this.ddlMaximumLength.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlMaximumLength.FormattingEnabled = true;
            this.ddlMaximumLength.Location = new System.Drawing.Point(152, 580);
            this.ddlMaximumLength.Name = "ddlMaximumLength";
            this.ddlMaximumLength.Size = new System.Drawing.Size(131, 26);
            this.ddlMaximumLength.TabIndex = 19;
            this.ddlMaximumLength.Text = "-- Select Length --";
            // 
            // ddlMinimumLength
            // 
            this.ddlMinimumLength.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlMinimumLength.FormattingEnabled = true;
            this.ddlMinimumLength.Location = new System.Drawing.Point(15, 580);
            this.ddlMinimumLength.Name = "ddlMinimumLength";
            this.ddlMinimumLength.Size = new System.Drawing.Size(131, 26);
            this.ddlMinimumLength.TabIndex = 18;
            this.ddlMinimumLength.Text = "-- Select Length --";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.rdAdultDontCare);
            this.panel4.Controls.Add(this.rdAdultExclude);
            this.panel4.Controls.Add(this.rdAdultInclude);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Location = new System.Drawing.Point(76, 527);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(266, 21);
            this.panel4.TabIndex = 13;
            // 
            // rdAdultDontCare
            // 
            this.rdAdultDontCare.AutoSize = true;
            this.rdAdultDontCare.Checked = true;
            this.rdAdultDontCare.Location = new System.Drawing.Point(145, 3);
            this.rdAdultDontCare.Name = "rdAdultDontCare";
            this.rdAdultDontCare.Size = new System.Drawing.Size(14, 13);
            this.rdAdultDontCare.TabIndex = 17;
            this.rdAdultDontCare.TabStop = true;
            this.rdAdultDontCare.UseVisualStyleBackColor = true;
            // 
            // rdAdultExclude
            // 
            this.rdAdultExclude.AutoSize = true;
            this.rdAdultExclude.Location = new System.Drawing.Point(75, 3);
            this.rdAdultExclude.Name = "rdAdultExclude";
            this.rdAdultExclude.Size = new System.Drawing.Size(14, 13);
            this.rdAdultExclude.TabIndex = 16;
            this.rdAdultExclude.UseVisualStyleBackColor = true;
            // 
            // rdAdultInclude
            // 
            this.rdAdultInclude.AutoSize = true;
            this.rdAdultInclude.Location = new System.Drawing.Point(5, 3);
            this.rdAdultInclude.Name = "rdAdultInclude";
            this.rdAdultInclude.Size = new System.Drawing.Size(14, 13);
            this.rdAdultInclude.TabIndex = 15;
            this.rdAdultInclude.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Image = global::DOFWindows.Properties.Resources.radio_buttons;
            this.label6.Location = new System.Drawing.Point(2, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(234, 19);
            this.label6.TabIndex = 15;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.rdDigitsDontCare);
            this.panel3.Controls.Add(this.rdDigitsExclude);
            this.panel3.Controls.Add(this.rdDigitsInclude);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Location = new System.Drawing.Point(76, 505);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(266, 21);
            this.panel3.TabIndex = 12;
            // 
            // rdDigitsDontCare
            // 
            this.rdDigitsDontCare.AutoSize = true;
            this.rdDigitsDontCare.Checked = true;
            this.rdDigitsDontCare.Location = new System.Drawing.Point(145, 3);
            this.rdDigitsDontCare.Name = "rdDigitsDontCare";
            this.rdDigitsDontCare.Size = new System.Drawing.Size(14, 13);
            this.rdDigitsDontCare.TabIndex = 14;
            this.rdDigitsDontCare.TabStop = true;
            this.rdDigitsDontCare.UseVisualStyleBackColor = true;
            // 
            // rdDigitsExclude
            // 
            this.rdDigitsExclude.AutoSize = true;
            this.rdDigitsExclude.Location = new System.Drawing.Point(75, 3);
            this.rdDigitsExclude.Name = "rdDigitsExclude";
            this.rdDigitsExclude.Size = new System.Drawing.Size(14, 13);
            this.rdDigitsExclude.TabIndex = 13;
            this.rdDigitsExclude.UseVisualStyleBackColor = true;
            // 
            // rdDigitsInclude
            // 
            this.rdDigitsInclude.AutoSize = true;
            this.rdDigitsInclude.Location = new System.Drawing.Point(5, 3);
            this.rdDigitsInclude.Name = "rdDigitsInclude";
            this.rdDigitsInclude.Size = new System.Drawing.Size(14, 13);
            this.rdDigitsInclude.TabIndex = 12;
            this.rdDigitsInclude.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Image = global::DOFWindows.Properties.Resources.radio_buttons;
            this.label4.Location = new System.Drawing.Point(2, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(234, 19);
            this.label4.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.rdHyphensDontCare);
            this.panel2.Controls.Add(this.rdHyphensExclude);
            this.panel2.Controls.Add(this.rdHyphensInclude);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Location = new System.Drawing.Point(76, 483);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(266, 21);
            this.panel2.TabIndex = 11;
            // 
            // rdHyphensDontCare
            // 
            this.rdHyphensDontCare.AutoSize = true;
            this.rdHyphensDontCare.Checked = true;
            this.rdHyphensDontCare.Location = new System.Drawing.Point(145, 3);
            this.rdHyphensDontCare.Name = "rdHyphensDontCare";
            this.rdHyphensDontCare.Size = new System.Drawing.Size(14, 13);
            this.rdHyphensDontCare.TabIndex = 11;
            this.rdHyphensDontCare.TabStop = true;
            this.rdHyphensDontCare.UseVisualStyleBackColor = true;
            // 
            // rdHyphensExclude
            // 
            this.rdHyphensExclude.AutoSize = true;
            this.rdHyphensExclude.Location = new System.Drawing.Point(75, 3);
            this.rdHyphensExclude.Name = "rdHyphensExclude";
            this.rdHyphensExclude.Size = new System.Drawing.Size(14, 13);
            this.rdHyphensExclude.TabIndex = 10;
            this.rdHyphensExclude.UseVisualStyleBackColor = true;
            // 
            // rdHyphensInclude
            // 
            this.rdHyphensInclude.AutoSize = true;
            this.rdHyphensInclude.Location = new System.Drawing.Point(5, 3);
            this.rdHyphensInclude.Name = "rdHyphensInclude";
            this.rdHyphensInclude.Size = new System.Drawing.Size(14, 13);
            this.rdHyphensInclude.TabIndex = 9;
            this.rdHyphensInclude.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Image = global::DOFWindows.Properties.Resources.radio_buttons;
            this.label5.Location = new System.Drawing.Point(2, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(234, 19);
            this.label5.TabIndex = 14;
            // 
            // txtMustNotEndWith
            // 
            this.txtMustNotEndWith.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMustNotEndWith.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMustNotEndWith.Location = new System.Drawing.Point(167, 431);
            this.txtMustNotEndWith.MaxLength = 275;
            this.txtMustNotEndWith.Name = "txtMustNotEndWith";
            this.txtMustNotEndWith.Size = new System.Drawing.Size(138, 16);
            this.txtMustNotEndWith.TabIndex = 8;
            // 
            // txtMustNotStartWith
            // 
            this.txtMustNotStartWith.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMustNotStartWith.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMustNotStartWith.Location = new System.Drawing.Point(17, 431);
            this.txtMustNotStartWith.MaxLength = 275;
            this.txtMustNotStartWith.Name = "txtMustNotStartWith";
            this.txtMustNotStartWith.Size = new System.Drawing.Size(138, 16);
            this.txtMustNotStartWith.TabIndex = 7;
            // 
            // txtMustNotContainsAnyOf
            // 
            this.txtMustNotContainsAnyOf.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMustNotContainsAnyOf.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMustNotContainsAnyOf.Location = new System.Drawing.Point(17, 349);
            this.txtMustNotContainsAnyOf.MaxLength = 275;
            this.txtMustNotContainsAnyOf.Name = "txtMustNotContainsAnyOf";
            this.txtMustNotContainsAnyOf.Size = new System.Drawing.Size(277, 16);
            this.txtMustNotContainsAnyOf.TabIndex = 6;
            // 
            // txtMustStartWith
            // 
            this.txtMustStartWith.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMustStartWith.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMustStartWith.Location = new System.Drawing.Point(17, 267);
            this.txtMustStartWith.MaxLength = 275;
            this.txtMustStartWith.Name = "txtMustStartWith";
            this.txtMustStartWith.Size = new System.Drawing.Size(138, 16);
            this.txtMustStartWith.TabIndex = 4;
            // 
            // txtMustEndWith
            // 
            this.txtMustEndWith.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMustEndWith.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMustEndWith.Location = new System.Drawing.Point(166, 267);
            this.txtMustEndWith.MaxLength = 275;
            this.txtMustEndWith.Name = "txtMustEndWith";
            this.txtMustEndWith.Size = new System.Drawing.Size(138, 16);
            this.txtMustEndWith.TabIndex = 5;
            this.txtMustEndWith.TextChanged += new System.EventHandler(this.txtMustEndWith_TextChanged);
            // 
            // txtMustContainAny
            // 
            this.txtMustContainAny.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMustContainAny.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMustContainAny.Location = new System.Drawing.Point(18, 185);
            this.txtMustContainAny.MaxLength = 275;
            this.txtMustContainAny.Name = "txtMustContainAny";
            this.txtMustContainAny.Size = new System.Drawing.Size(277, 16);
            this.txtMustContainAny.TabIndex = 3;
            // 
            // txtMustContainAll
            // 
            this.txtMustContainAll.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMustContainAll.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMustContainAll.Location = new System.Drawing.Point(17, 103);
            this.txtMustContainAll.MaxLength = 275;
            this.txtMustContainAll.Name = "txtMustContainAll";
            this.txtMustContainAll.Size = new System.Drawing.Size(277, 16);
            this.txtMustContainAll.TabIndex = 2;
            // 
            // chkAutoCleanse
            // 
            this.chkAutoCleanse.AutoSize = true;
            this.chkAutoCleanse.Location = new System.Drawing.Point(13, 32);
            this.chkAutoCleanse.Name = "chkAutoCleanse";
            this.chkAutoCleanse.Size = new System.Drawing.Size(15, 14);
            this.chkAutoCleanse.TabIndex = 1;
            this.chkAutoCleanse.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Image = global::DOFWindows.Properties.Resources.bar2;
            this.label3.Location = new System.Drawing.Point(0, 478);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(1081, 179);
            this.label3.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Image = global::DOFWindows.Properties.Resources.filters;
            this.label2.Location = new System.Drawing.Point(1, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1080, 488);
            this.label2.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Image = global::DOFWindows.Properties.Resources.search_button;
            this.button1.Location = new System.Drawing.Point(918, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(165, 45);
            this.button1.TabIndex = 1;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // label1
            // 
            this.label1.Image = global::DOFWindows.Properties.Resources.dns;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1124, 60);
            this.label1.TabIndex = 0;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // lblAdvanceDoaminSearch
            // 
            this.lblAdvanceDoaminSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(92)))), ((int)(((byte)(143)))));
            this.lblAdvanceDoaminSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAdvanceDoaminSearch.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdvanceDoaminSearch.ForeColor = System.Drawing.Color.White;
            this.lblAdvanceDoaminSearch.Location = new System.Drawing.Point(497, 24);
            this.lblAdvanceDoaminSearch.Name = "lblAdvanceDoaminSearch";
            this.lblAdvanceDoaminSearch.Size = new System.Drawing.Size(239, 23);
            this.lblAdvanceDoaminSearch.TabIndex = 3;
            this.lblAdvanceDoaminSearch.Text = "ADVANCE DOMAIN SEARCH";
            this.lblAdvanceDoaminSearch.MouseLeave += new System.EventHandler(this.lblAdvanceDoaminSearch_MouseLeave);
            this.lblAdvanceDoaminSearch.MouseHover += new System.EventHandler(this.lblAdvanceDoaminSearch_MouseHover);
            this.lblAdvanceDoaminSearch.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblAdvanceDoaminSearch_MouseUp);
            // 
            // frmDOFFilters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1122, 573);
            this.Controls.Add(this.lblAdvanceDoaminSearch);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1130, 600);
            this.MinimumSize = new System.Drawing.Size(1130, 600);
            this.Name = "frmDOFFilters";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Domain on fire filters for domain name search";
            this.Load += new System.EventHandler(this.frmDOFFilters_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every control field is null until InitializeComponent returns, so any code that uses
        /// them must run after that call.
        /// </summary>
        public frmDOFFilters()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Load runs after InitializeComponent has filled the item lists, so selecting by index is
        /// valid here.
        /// </summary>
        private void frmDOFFilters_Load(object sender, EventArgs e)
        {
            SetDropDrowns();
        }

        /// <summary>
        /// Calling it again puts only these four combos back to index 0. Text boxes, checkboxes and
        /// radio buttons keep their current values.
        /// </summary>
        public void SetDropDrowns()
        {
            // DropDownList combos show blank until an index is chosen. Index 0 is ">=" here, the
            // only "USD" entry, and the "--Select--" placeholder for page rank. The length combos
            // have no items and keep their placeholder Text, because SelectedIndex = 0 on an empty
            // list throws ArgumentOutOfRangeException.
            ddlAgeSelectionOption.SelectedIndex = 0;
            ddlUSD.SelectedIndex = 0;
            ddlGooglePageRankMinimumRange.SelectedIndex = 0;
           
            ddlGooglePageRankMaximumRange.SelectedIndex = 0;
           
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void txtMustEndWith_TextChanged(object sender, EventArgs e)
        {

        }

        //Labels

        private void lblAdvanceDoaminSearch_MouseUp(object sender, MouseEventArgs e)
        {

        }

        //Label function

        private void lblAdvanceDoaminSearch_MouseLeave(object sender, EventArgs e)
        {
            // A new Font is built from the current one so family and size stay the same and only
            // the style changes.
            Font oldFont = lblAdvanceDoaminSearch.Font;
            lblAdvanceDoaminSearch.Font = new Font(oldFont, FontStyle.Regular);
            // The old font is disposed only after the label holds the new one, so the label is
            // never left referring to a disposed Font.
            oldFont.Dispose();
        }

        private void lblAdvanceDoaminSearch_MouseHover(object sender, EventArgs e)
        {
            // MouseHover fires only after the pointer rests on the label, so the underline appears
            // with a short delay. MouseLeave sets it back to Regular.
            Font oldFont = lblAdvanceDoaminSearch.Font;
            lblAdvanceDoaminSearch.Font = new Font(oldFont, FontStyle.Underline);
            // Same order as in MouseLeave: assign the new Font first, then dispose the one it
            // replaced.
            oldFont.Dispose();
        }

        /// <summary>
        /// This handler is the one subscribed to button1.Click in InitializeComponent. Renaming it
        /// means changing that subscription too.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
        }
    }
}
