namespace BelreTro
{
    partial class ConclusionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.samplesLabel = new System.Windows.Forms.Label();
            this.samplesListBox = new System.Windows.Forms.ListBox();
            this.savedPatientsLabel = new System.Windows.Forms.Label();
            this.savedPatientsComboBox = new System.Windows.Forms.ComboBox();
            this.patientNameLabel = new System.Windows.Forms.Label();
            this.patientNameTB = new System.Windows.Forms.TextBox();
            this.cardNumberLabel = new System.Windows.Forms.Label();
            this.cardNumberTB = new System.Windows.Forms.TextBox();
            this.birthDateLabel = new System.Windows.Forms.Label();
            this.birthDateTB = new System.Windows.Forms.TextBox();
            this.diagnosisLabel = new System.Windows.Forms.Label();
            this.diagnosisTB = new System.Windows.Forms.TextBox();
            this.materialLabel = new System.Windows.Forms.Label();
            this.materialTB = new System.Windows.Forms.TextBox();
            this.takenDateLabel = new System.Windows.Forms.Label();
            this.takenDateTB = new System.Windows.Forms.TextBox();
            this.sampleTypeLabel = new System.Windows.Forms.Label();
            this.sampleTypeTB = new System.Windows.Forms.TextBox();
            this.sampleNumberLabel = new System.Windows.Forms.Label();
            this.sampleNumberTB = new System.Windows.Forms.TextBox();
            this.resultLabel = new System.Windows.Forms.Label();
            this.resultTB = new System.Windows.Forms.TextBox();
            this.companyNameLabel = new System.Windows.Forms.Label();
            this.companyNameTB = new System.Windows.Forms.TextBox();
            this.companyAdressLabel = new System.Windows.Forms.Label();
            this.companyAdressTB = new System.Windows.Forms.TextBox();
            this.companyTelLabel = new System.Windows.Forms.Label();
            this.companyTelTB = new System.Windows.Forms.TextBox();
            this.companyMailLabel = new System.Windows.Forms.Label();
            this.companyMailTB = new System.Windows.Forms.TextBox();
            this.companySiteLabel = new System.Windows.Forms.Label();
            this.companySiteTB = new System.Windows.Forms.TextBox();
            this.companyLicenceLabel = new System.Windows.Forms.Label();
            this.companyLicenceTB = new System.Windows.Forms.TextBox();
            this.logoButton = new System.Windows.Forms.Button();
            this.logoLabel = new System.Windows.Forms.Label();
            this.todayLabel = new System.Windows.Forms.Label();
            this.todayDTP = new System.Windows.Forms.DateTimePicker();
            this.LPULabel = new System.Windows.Forms.Label();
            this.LPUTB = new System.Windows.Forms.TextBox();
            this.equipmentLabel = new System.Windows.Forms.Label();
            this.equipmentTB = new System.Windows.Forms.TextBox();
            this.testSystemLabel = new System.Windows.Forms.Label();
            this.testSystemTB = new System.Windows.Forms.TextBox();
            this.doc1NameLabel = new System.Windows.Forms.Label();
            this.doc1NameTB = new System.Windows.Forms.TextBox();
            this.doc1PosLabel1 = new System.Windows.Forms.Label();
            this.doc1PosTB1 = new System.Windows.Forms.TextBox();
            this.doc1PosTB2 = new System.Windows.Forms.TextBox();
            this.doc2NameLabel = new System.Windows.Forms.Label();
            this.doc2NameTB = new System.Windows.Forms.TextBox();
            this.doc2PosLabel1 = new System.Windows.Forms.Label();
            this.doc2PosTB1 = new System.Windows.Forms.TextBox();
            this.doc2PosTB2 = new System.Windows.Forms.TextBox();
            this.doc3NameLabel = new System.Windows.Forms.Label();
            this.doc3NameTB = new System.Windows.Forms.TextBox();
            this.doc3PosLabel1 = new System.Windows.Forms.Label();
            this.doc3PosTB1 = new System.Windows.Forms.TextBox();
            this.doc3PosTB2 = new System.Windows.Forms.TextBox();
            this.disclaimerLabel = new System.Windows.Forms.Label();
            this.disclaimerTB = new System.Windows.Forms.TextBox();
            this.saveCclCB = new System.Windows.Forms.CheckBox();
            this.loadButton = new System.Windows.Forms.Button();
            this.pdfButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // samplesLabel
            // 
            this.samplesLabel.AutoSize = true;
            this.samplesLabel.Location = new System.Drawing.Point(12, 12);
            this.samplesLabel.Name = "samplesLabel";
            this.samplesLabel.Size = new System.Drawing.Size(60, 13);
            this.samplesLabel.TabIndex = 0;
            this.samplesLabel.Text = "Образцы:";
            // 
            // samplesListBox
            // 
            this.samplesListBox.Location = new System.Drawing.Point(12, 30);
            this.samplesListBox.Name = "samplesListBox";
            this.samplesListBox.Size = new System.Drawing.Size(280, 95);
            this.samplesListBox.TabIndex = 1;
            this.samplesListBox.SelectedIndexChanged += new System.EventHandler(this.samplesListBox_SelectedIndexChanged);
            // 
            // savedPatientsLabel
            // 
            this.savedPatientsLabel.AutoSize = true;
            this.savedPatientsLabel.Location = new System.Drawing.Point(12, 133);
            this.savedPatientsLabel.Name = "savedPatientsLabel";
            this.savedPatientsLabel.Size = new System.Drawing.Size(60, 13);
            this.savedPatientsLabel.TabIndex = 2;
            this.savedPatientsLabel.Text = "Сохраненные пациенты:";
            // 
            // savedPatientsComboBox
            // 
            this.savedPatientsComboBox.Location = new System.Drawing.Point(12, 150);
            this.savedPatientsComboBox.Name = "savedPatientsComboBox";
            this.savedPatientsComboBox.Size = new System.Drawing.Size(280, 21);
            this.savedPatientsComboBox.TabIndex = 3;
            this.savedPatientsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.savedPatientsComboBox.SelectedIndexChanged += new System.EventHandler(this.savedPatientsComboBox_SelectedIndexChanged);
            // 
            // patientNameLabel
            // 
            this.patientNameLabel.AutoSize = true;
            this.patientNameLabel.Location = new System.Drawing.Point(12, 188);
            this.patientNameLabel.Name = "patientNameLabel";
            this.patientNameLabel.Size = new System.Drawing.Size(60, 13);
            this.patientNameLabel.TabIndex = 4;
            this.patientNameLabel.Text = "ФИО пациента:";
            // 
            // patientNameTB
            // 
            this.patientNameTB.Location = new System.Drawing.Point(118, 185);
            this.patientNameTB.Name = "patientNameTB";
            this.patientNameTB.Size = new System.Drawing.Size(174, 20);
            this.patientNameTB.TabIndex = 5;
            // 
            // cardNumberLabel
            // 
            this.cardNumberLabel.AutoSize = true;
            this.cardNumberLabel.Location = new System.Drawing.Point(12, 214);
            this.cardNumberLabel.Name = "cardNumberLabel";
            this.cardNumberLabel.Size = new System.Drawing.Size(60, 13);
            this.cardNumberLabel.TabIndex = 6;
            this.cardNumberLabel.Text = "№ карты:";
            // 
            // cardNumberTB
            // 
            this.cardNumberTB.Location = new System.Drawing.Point(118, 211);
            this.cardNumberTB.Name = "cardNumberTB";
            this.cardNumberTB.Size = new System.Drawing.Size(174, 20);
            this.cardNumberTB.TabIndex = 7;
            // 
            // birthDateLabel
            // 
            this.birthDateLabel.AutoSize = true;
            this.birthDateLabel.Location = new System.Drawing.Point(12, 240);
            this.birthDateLabel.Name = "birthDateLabel";
            this.birthDateLabel.Size = new System.Drawing.Size(60, 13);
            this.birthDateLabel.TabIndex = 8;
            this.birthDateLabel.Text = "Дата рождения:";
            // 
            // birthDateTB
            // 
            this.birthDateTB.Location = new System.Drawing.Point(118, 237);
            this.birthDateTB.Name = "birthDateTB";
            this.birthDateTB.Size = new System.Drawing.Size(174, 20);
            this.birthDateTB.TabIndex = 9;
            // 
            // diagnosisLabel
            // 
            this.diagnosisLabel.AutoSize = true;
            this.diagnosisLabel.Location = new System.Drawing.Point(12, 266);
            this.diagnosisLabel.Name = "diagnosisLabel";
            this.diagnosisLabel.Size = new System.Drawing.Size(60, 13);
            this.diagnosisLabel.TabIndex = 10;
            this.diagnosisLabel.Text = "Диагноз:";
            // 
            // diagnosisTB
            // 
            this.diagnosisTB.Location = new System.Drawing.Point(118, 263);
            this.diagnosisTB.Name = "diagnosisTB";
            this.diagnosisTB.Size = new System.Drawing.Size(174, 20);
            this.diagnosisTB.TabIndex = 11;
            // 
            // materialLabel
            // 
            this.materialLabel.AutoSize = true;
            this.materialLabel.Location = new System.Drawing.Point(12, 292);
            this.materialLabel.Name = "materialLabel";
            this.materialLabel.Size = new System.Drawing.Size(60, 13);
            this.materialLabel.TabIndex = 12;
            this.materialLabel.Text = "Материал:";
            // 
            // materialTB
            // 
            this.materialTB.Location = new System.Drawing.Point(118, 289);
            this.materialTB.Name = "materialTB";
            this.materialTB.Size = new System.Drawing.Size(174, 20);
            this.materialTB.TabIndex = 13;
            // 
            // takenDateLabel
            // 
            this.takenDateLabel.AutoSize = true;
            this.takenDateLabel.Location = new System.Drawing.Point(12, 318);
            this.takenDateLabel.Name = "takenDateLabel";
            this.takenDateLabel.Size = new System.Drawing.Size(60, 13);
            this.takenDateLabel.TabIndex = 14;
            this.takenDateLabel.Text = "Дата взятия:";
            // 
            // takenDateTB
            // 
            this.takenDateTB.Location = new System.Drawing.Point(118, 315);
            this.takenDateTB.Name = "takenDateTB";
            this.takenDateTB.Size = new System.Drawing.Size(174, 20);
            this.takenDateTB.TabIndex = 15;
            // 
            // sampleTypeLabel
            // 
            this.sampleTypeLabel.AutoSize = true;
            this.sampleTypeLabel.Location = new System.Drawing.Point(12, 344);
            this.sampleTypeLabel.Name = "sampleTypeLabel";
            this.sampleTypeLabel.Size = new System.Drawing.Size(60, 13);
            this.sampleTypeLabel.TabIndex = 16;
            this.sampleTypeLabel.Text = "Тип образца:";
            // 
            // sampleTypeTB
            // 
            this.sampleTypeTB.Location = new System.Drawing.Point(118, 341);
            this.sampleTypeTB.Name = "sampleTypeTB";
            this.sampleTypeTB.Size = new System.Drawing.Size(174, 20);
            this.sampleTypeTB.TabIndex = 17;
            // 
            // sampleNumberLabel
            // 
            this.sampleNumberLabel.AutoSize = true;
            this.sampleNumberLabel.Location = new System.Drawing.Point(12, 370);
            this.sampleNumberLabel.Name = "sampleNumberLabel";
            this.sampleNumberLabel.Size = new System.Drawing.Size(60, 13);
            this.sampleNumberLabel.TabIndex = 18;
            this.sampleNumberLabel.Text = "№ образца:";
            // 
            // sampleNumberTB
            // 
            this.sampleNumberTB.Location = new System.Drawing.Point(118, 367);
            this.sampleNumberTB.Name = "sampleNumberTB";
            this.sampleNumberTB.Size = new System.Drawing.Size(174, 20);
            this.sampleNumberTB.TabIndex = 19;
            // 
            // resultLabel
            // 
            this.resultLabel.AutoSize = true;
            this.resultLabel.Location = new System.Drawing.Point(12, 396);
            this.resultLabel.Name = "resultLabel";
            this.resultLabel.Size = new System.Drawing.Size(60, 13);
            this.resultLabel.TabIndex = 20;
            this.resultLabel.Text = "Результат:";
            // 
            // resultTB
            // 
            this.resultTB.Location = new System.Drawing.Point(118, 393);
            this.resultTB.Name = "resultTB";
            this.resultTB.Size = new System.Drawing.Size(174, 20);
            this.resultTB.TabIndex = 21;
            // 
            // companyNameLabel
            // 
            this.companyNameLabel.AutoSize = true;
            this.companyNameLabel.Location = new System.Drawing.Point(310, 15);
            this.companyNameLabel.Name = "companyNameLabel";
            this.companyNameLabel.Size = new System.Drawing.Size(60, 13);
            this.companyNameLabel.TabIndex = 22;
            this.companyNameLabel.Text = "Организация:";
            // 
            // companyNameTB
            // 
            this.companyNameTB.Location = new System.Drawing.Point(416, 12);
            this.companyNameTB.Name = "companyNameTB";
            this.companyNameTB.Size = new System.Drawing.Size(180, 20);
            this.companyNameTB.TabIndex = 23;
            // 
            // companyAdressLabel
            // 
            this.companyAdressLabel.AutoSize = true;
            this.companyAdressLabel.Location = new System.Drawing.Point(310, 41);
            this.companyAdressLabel.Name = "companyAdressLabel";
            this.companyAdressLabel.Size = new System.Drawing.Size(60, 13);
            this.companyAdressLabel.TabIndex = 24;
            this.companyAdressLabel.Text = "Адрес:";
            // 
            // companyAdressTB
            // 
            this.companyAdressTB.Location = new System.Drawing.Point(416, 38);
            this.companyAdressTB.Name = "companyAdressTB";
            this.companyAdressTB.Size = new System.Drawing.Size(180, 20);
            this.companyAdressTB.TabIndex = 25;
            // 
            // companyTelLabel
            // 
            this.companyTelLabel.AutoSize = true;
            this.companyTelLabel.Location = new System.Drawing.Point(310, 67);
            this.companyTelLabel.Name = "companyTelLabel";
            this.companyTelLabel.Size = new System.Drawing.Size(60, 13);
            this.companyTelLabel.TabIndex = 26;
            this.companyTelLabel.Text = "Телефон:";
            // 
            // companyTelTB
            // 
            this.companyTelTB.Location = new System.Drawing.Point(416, 64);
            this.companyTelTB.Name = "companyTelTB";
            this.companyTelTB.Size = new System.Drawing.Size(180, 20);
            this.companyTelTB.TabIndex = 27;
            // 
            // companyMailLabel
            // 
            this.companyMailLabel.AutoSize = true;
            this.companyMailLabel.Location = new System.Drawing.Point(310, 93);
            this.companyMailLabel.Name = "companyMailLabel";
            this.companyMailLabel.Size = new System.Drawing.Size(60, 13);
            this.companyMailLabel.TabIndex = 28;
            this.companyMailLabel.Text = "E-mail:";
            // 
            // companyMailTB
            // 
            this.companyMailTB.Location = new System.Drawing.Point(416, 90);
            this.companyMailTB.Name = "companyMailTB";
            this.companyMailTB.Size = new System.Drawing.Size(180, 20);
            this.companyMailTB.TabIndex = 29;
            // 
            // companySiteLabel
            // 
            this.companySiteLabel.AutoSize = true;
            this.companySiteLabel.Location = new System.Drawing.Point(310, 119);
            this.companySiteLabel.Name = "companySiteLabel";
            this.companySiteLabel.Size = new System.Drawing.Size(60, 13);
            this.companySiteLabel.TabIndex = 30;
            this.companySiteLabel.Text = "Сайт:";
            // 
            // companySiteTB
            // 
            this.companySiteTB.Location = new System.Drawing.Point(416, 116);
            this.companySiteTB.Name = "companySiteTB";
            this.companySiteTB.Size = new System.Drawing.Size(180, 20);
            this.companySiteTB.TabIndex = 31;
            // 
            // companyLicenceLabel
            // 
            this.companyLicenceLabel.AutoSize = true;
            this.companyLicenceLabel.Location = new System.Drawing.Point(310, 145);
            this.companyLicenceLabel.Name = "companyLicenceLabel";
            this.companyLicenceLabel.Size = new System.Drawing.Size(60, 13);
            this.companyLicenceLabel.TabIndex = 32;
            this.companyLicenceLabel.Text = "Лицензия:";
            // 
            // companyLicenceTB
            // 
            this.companyLicenceTB.Location = new System.Drawing.Point(416, 142);
            this.companyLicenceTB.Name = "companyLicenceTB";
            this.companyLicenceTB.Size = new System.Drawing.Size(180, 20);
            this.companyLicenceTB.TabIndex = 33;
            // 
            // logoButton
            // 
            this.logoButton.Location = new System.Drawing.Point(310, 168);
            this.logoButton.Name = "logoButton";
            this.logoButton.Size = new System.Drawing.Size(100, 24);
            this.logoButton.TabIndex = 34;
            this.logoButton.Text = "Логотип...";
            this.logoButton.UseVisualStyleBackColor = true;
            this.logoButton.Click += new System.EventHandler(this.logoButton_Click);
            // 
            // logoLabel
            // 
            this.logoLabel.AutoSize = true;
            this.logoLabel.Location = new System.Drawing.Point(418, 173);
            this.logoLabel.Name = "logoLabel";
            this.logoLabel.Size = new System.Drawing.Size(60, 13);
            this.logoLabel.TabIndex = 35;
            this.logoLabel.Text = "";
            // 
            // todayLabel
            // 
            this.todayLabel.AutoSize = true;
            this.todayLabel.Location = new System.Drawing.Point(310, 203);
            this.todayLabel.Name = "todayLabel";
            this.todayLabel.Size = new System.Drawing.Size(60, 13);
            this.todayLabel.TabIndex = 36;
            this.todayLabel.Text = "Дата:";
            // 
            // todayDTP
            // 
            this.todayDTP.Location = new System.Drawing.Point(416, 200);
            this.todayDTP.Name = "todayDTP";
            this.todayDTP.Size = new System.Drawing.Size(180, 20);
            this.todayDTP.TabIndex = 37;
            this.todayDTP.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // LPULabel
            // 
            this.LPULabel.AutoSize = true;
            this.LPULabel.Location = new System.Drawing.Point(310, 229);
            this.LPULabel.Name = "LPULabel";
            this.LPULabel.Size = new System.Drawing.Size(60, 13);
            this.LPULabel.TabIndex = 38;
            this.LPULabel.Text = "ЛПУ:";
            // 
            // LPUTB
            // 
            this.LPUTB.Location = new System.Drawing.Point(416, 226);
            this.LPUTB.Name = "LPUTB";
            this.LPUTB.Size = new System.Drawing.Size(180, 20);
            this.LPUTB.TabIndex = 39;
            // 
            // equipmentLabel
            // 
            this.equipmentLabel.AutoSize = true;
            this.equipmentLabel.Location = new System.Drawing.Point(310, 255);
            this.equipmentLabel.Name = "equipmentLabel";
            this.equipmentLabel.Size = new System.Drawing.Size(60, 13);
            this.equipmentLabel.TabIndex = 40;
            this.equipmentLabel.Text = "Оборудование:";
            // 
            // equipmentTB
            // 
            this.equipmentTB.Location = new System.Drawing.Point(416, 252);
            this.equipmentTB.Name = "equipmentTB";
            this.equipmentTB.Size = new System.Drawing.Size(180, 20);
            this.equipmentTB.TabIndex = 41;
            // 
            // testSystemLabel
            // 
            this.testSystemLabel.AutoSize = true;
            this.testSystemLabel.Location = new System.Drawing.Point(310, 281);
            this.testSystemLabel.Name = "testSystemLabel";
            this.testSystemLabel.Size = new System.Drawing.Size(60, 13);
            this.testSystemLabel.TabIndex = 42;
            this.testSystemLabel.Text = "Тест-система:";
            // 
            // testSystemTB
            // 
            this.testSystemTB.Location = new System.Drawing.Point(416, 278);
            this.testSystemTB.Name = "testSystemTB";
            this.testSystemTB.Size = new System.Drawing.Size(180, 20);
            this.testSystemTB.TabIndex = 43;
            // 
            // doc1NameLabel
            // 
            this.doc1NameLabel.AutoSize = true;
            this.doc1NameLabel.Location = new System.Drawing.Point(616, 15);
            this.doc1NameLabel.Name = "doc1NameLabel";
            this.doc1NameLabel.Size = new System.Drawing.Size(60, 13);
            this.doc1NameLabel.TabIndex = 44;
            this.doc1NameLabel.Text = "Подписант 1:";
            // 
            // doc1NameTB
            // 
            this.doc1NameTB.Location = new System.Drawing.Point(716, 12);
            this.doc1NameTB.Name = "doc1NameTB";
            this.doc1NameTB.Size = new System.Drawing.Size(180, 20);
            this.doc1NameTB.TabIndex = 45;
            // 
            // doc1PosLabel1
            // 
            this.doc1PosLabel1.AutoSize = true;
            this.doc1PosLabel1.Location = new System.Drawing.Point(616, 41);
            this.doc1PosLabel1.Name = "doc1PosLabel1";
            this.doc1PosLabel1.Size = new System.Drawing.Size(60, 13);
            this.doc1PosLabel1.TabIndex = 46;
            this.doc1PosLabel1.Text = "Должность:";
            // 
            // doc1PosTB1
            // 
            this.doc1PosTB1.Location = new System.Drawing.Point(716, 38);
            this.doc1PosTB1.Name = "doc1PosTB1";
            this.doc1PosTB1.Size = new System.Drawing.Size(180, 20);
            this.doc1PosTB1.TabIndex = 47;
            // 
            // doc1PosTB2
            // 
            this.doc1PosTB2.Location = new System.Drawing.Point(716, 64);
            this.doc1PosTB2.Name = "doc1PosTB2";
            this.doc1PosTB2.Size = new System.Drawing.Size(180, 20);
            this.doc1PosTB2.TabIndex = 49;
            // 
            // doc2NameLabel
            // 
            this.doc2NameLabel.AutoSize = true;
            this.doc2NameLabel.Location = new System.Drawing.Point(616, 101);
            this.doc2NameLabel.Name = "doc2NameLabel";
            this.doc2NameLabel.Size = new System.Drawing.Size(60, 13);
            this.doc2NameLabel.TabIndex = 50;
            this.doc2NameLabel.Text = "Подписант 2:";
            // 
            // doc2NameTB
            // 
            this.doc2NameTB.Location = new System.Drawing.Point(716, 98);
            this.doc2NameTB.Name = "doc2NameTB";
            this.doc2NameTB.Size = new System.Drawing.Size(180, 20);
            this.doc2NameTB.TabIndex = 51;
            // 
            // doc2PosLabel1
            // 
            this.doc2PosLabel1.AutoSize = true;
            this.doc2PosLabel1.Location = new System.Drawing.Point(616, 127);
            this.doc2PosLabel1.Name = "doc2PosLabel1";
            this.doc2PosLabel1.Size = new System.Drawing.Size(60, 13);
            this.doc2PosLabel1.TabIndex = 52;
            this.doc2PosLabel1.Text = "Должность:";
            // 
            // doc2PosTB1
            // 
            this.doc2PosTB1.Location = new System.Drawing.Point(716, 124);
            this.doc2PosTB1.Name = "doc2PosTB1";
            this.doc2PosTB1.Size = new System.Drawing.Size(180, 20);
            this.doc2PosTB1.TabIndex = 53;
            // 
            // doc2PosTB2
            // 
            this.doc2PosTB2.Location = new System.Drawing.Point(716, 150);
            this.doc2PosTB2.Name = "doc2PosTB2";
            this.doc2PosTB2.Size = new System.Drawing.Size(180, 20);
            this.doc2PosTB2.TabIndex = 55;
            // 
            // doc3NameLabel
            // 
            this.doc3NameLabel.AutoSize = true;
            this.doc3NameLabel.Location = new System.Drawing.Point(616, 187);
            this.doc3NameLabel.Name = "doc3NameLabel";
            this.doc3NameLabel.Size = new System.Drawing.Size(60, 13);
            this.doc3NameLabel.TabIndex = 56;
            this.doc3NameLabel.Text = "Подписант 3:";
            // 
            // doc3NameTB
            // 
            this.doc3NameTB.Location = new System.Drawing.Point(716, 184);
            this.doc3NameTB.Name = "doc3NameTB";
            this.doc3NameTB.Size = new System.Drawing.Size(180, 20);
            this.doc3NameTB.TabIndex = 57;
            // 
            // doc3PosLabel1
            // 
            this.doc3PosLabel1.AutoSize = true;
            this.doc3PosLabel1.Location = new System.Drawing.Point(616, 213);
            this.doc3PosLabel1.Name = "doc3PosLabel1";
            this.doc3PosLabel1.Size = new System.Drawing.Size(60, 13);
            this.doc3PosLabel1.TabIndex = 58;
            this.doc3PosLabel1.Text = "Должность:";
            // 
            // doc3PosTB1
            // 
            this.doc3PosTB1.Location = new System.Drawing.Point(716, 210);
            this.doc3PosTB1.Name = "doc3PosTB1";
            this.doc3PosTB1.Size = new System.Drawing.Size(180, 20);
            this.doc3PosTB1.TabIndex = 59;
            // 
            // doc3PosTB2
            // 
            this.doc3PosTB2.Location = new System.Drawing.Point(716, 236);
            this.doc3PosTB2.Name = "doc3PosTB2";
            this.doc3PosTB2.Size = new System.Drawing.Size(180, 20);
            this.doc3PosTB2.TabIndex = 61;
            // 
            // disclaimerLabel
            // 
            this.disclaimerLabel.AutoSize = true;
            this.disclaimerLabel.Location = new System.Drawing.Point(616, 270);
            this.disclaimerLabel.Name = "disclaimerLabel";
            this.disclaimerLabel.Size = new System.Drawing.Size(60, 13);
            this.disclaimerLabel.TabIndex = 62;
            this.disclaimerLabel.Text = "Примечание внизу заключения:";
            // 
            // disclaimerTB
            // 
            this.disclaimerTB.Location = new System.Drawing.Point(616, 288);
            this.disclaimerTB.Name = "disclaimerTB";
            this.disclaimerTB.Size = new System.Drawing.Size(280, 120);
            this.disclaimerTB.TabIndex = 63;
            this.disclaimerTB.Multiline = true;
            this.disclaimerTB.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // saveCclCB
            // 
            this.saveCclCB.Location = new System.Drawing.Point(310, 340);
            this.saveCclCB.Name = "saveCclCB";
            this.saveCclCB.Size = new System.Drawing.Size(250, 17);
            this.saveCclCB.TabIndex = 64;
            this.saveCclCB.Text = "Сохранить заключение (.ccl)";
            this.saveCclCB.AutoSize = true;
            this.saveCclCB.UseVisualStyleBackColor = true;
            // 
            // loadButton
            // 
            this.loadButton.Location = new System.Drawing.Point(616, 425);
            this.loadButton.Name = "loadButton";
            this.loadButton.Size = new System.Drawing.Size(135, 28);
            this.loadButton.TabIndex = 65;
            this.loadButton.Text = "Загрузить";
            this.loadButton.UseVisualStyleBackColor = true;
            this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
            // 
            // pdfButton
            // 
            this.pdfButton.Location = new System.Drawing.Point(761, 425);
            this.pdfButton.Name = "pdfButton";
            this.pdfButton.Size = new System.Drawing.Size(135, 28);
            this.pdfButton.TabIndex = 66;
            this.pdfButton.Text = "PDF";
            this.pdfButton.UseVisualStyleBackColor = true;
            this.pdfButton.Click += new System.EventHandler(this.pdfButton_Click);
            // 
            // ConclusionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(910, 465);
            this.Controls.Add(this.samplesLabel);
            this.Controls.Add(this.samplesListBox);
            this.Controls.Add(this.savedPatientsLabel);
            this.Controls.Add(this.savedPatientsComboBox);
            this.Controls.Add(this.patientNameLabel);
            this.Controls.Add(this.patientNameTB);
            this.Controls.Add(this.cardNumberLabel);
            this.Controls.Add(this.cardNumberTB);
            this.Controls.Add(this.birthDateLabel);
            this.Controls.Add(this.birthDateTB);
            this.Controls.Add(this.diagnosisLabel);
            this.Controls.Add(this.diagnosisTB);
            this.Controls.Add(this.materialLabel);
            this.Controls.Add(this.materialTB);
            this.Controls.Add(this.takenDateLabel);
            this.Controls.Add(this.takenDateTB);
            this.Controls.Add(this.sampleTypeLabel);
            this.Controls.Add(this.sampleTypeTB);
            this.Controls.Add(this.sampleNumberLabel);
            this.Controls.Add(this.sampleNumberTB);
            this.Controls.Add(this.resultLabel);
            this.Controls.Add(this.resultTB);
            this.Controls.Add(this.companyNameLabel);
            this.Controls.Add(this.companyNameTB);
            this.Controls.Add(this.companyAdressLabel);
            this.Controls.Add(this.companyAdressTB);
            this.Controls.Add(this.companyTelLabel);
            this.Controls.Add(this.companyTelTB);
            this.Controls.Add(this.companyMailLabel);
            this.Controls.Add(this.companyMailTB);
            this.Controls.Add(this.companySiteLabel);
            this.Controls.Add(this.companySiteTB);
            this.Controls.Add(this.companyLicenceLabel);
            this.Controls.Add(this.companyLicenceTB);
            this.Controls.Add(this.logoButton);
            this.Controls.Add(this.logoLabel);
            this.Controls.Add(this.todayLabel);
            this.Controls.Add(this.todayDTP);
            this.Controls.Add(this.LPULabel);
            this.Controls.Add(this.LPUTB);
            this.Controls.Add(this.equipmentLabel);
            this.Controls.Add(this.equipmentTB);
            this.Controls.Add(this.testSystemLabel);
            this.Controls.Add(this.testSystemTB);
            this.Controls.Add(this.doc1NameLabel);
            this.Controls.Add(this.doc1NameTB);
            this.Controls.Add(this.doc1PosLabel1);
            this.Controls.Add(this.doc1PosTB1);
            this.Controls.Add(this.doc1PosTB2);
            this.Controls.Add(this.doc2NameLabel);
            this.Controls.Add(this.doc2NameTB);
            this.Controls.Add(this.doc2PosLabel1);
            this.Controls.Add(this.doc2PosTB1);
            this.Controls.Add(this.doc2PosTB2);
            this.Controls.Add(this.doc3NameLabel);
            this.Controls.Add(this.doc3NameTB);
            this.Controls.Add(this.doc3PosLabel1);
            this.Controls.Add(this.doc3PosTB1);
            this.Controls.Add(this.doc3PosTB2);
            this.Controls.Add(this.disclaimerLabel);
            this.Controls.Add(this.disclaimerTB);
            this.Controls.Add(this.saveCclCB);
            this.Controls.Add(this.loadButton);
            this.Controls.Add(this.pdfButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ConclusionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Заключение";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label samplesLabel;
        private System.Windows.Forms.ListBox samplesListBox;
        private System.Windows.Forms.Label savedPatientsLabel;
        private System.Windows.Forms.ComboBox savedPatientsComboBox;
        private System.Windows.Forms.Label patientNameLabel;
        private System.Windows.Forms.TextBox patientNameTB;
        private System.Windows.Forms.Label cardNumberLabel;
        private System.Windows.Forms.TextBox cardNumberTB;
        private System.Windows.Forms.Label birthDateLabel;
        private System.Windows.Forms.TextBox birthDateTB;
        private System.Windows.Forms.Label diagnosisLabel;
        private System.Windows.Forms.TextBox diagnosisTB;
        private System.Windows.Forms.Label materialLabel;
        private System.Windows.Forms.TextBox materialTB;
        private System.Windows.Forms.Label takenDateLabel;
        private System.Windows.Forms.TextBox takenDateTB;
        private System.Windows.Forms.Label sampleTypeLabel;
        private System.Windows.Forms.TextBox sampleTypeTB;
        private System.Windows.Forms.Label sampleNumberLabel;
        private System.Windows.Forms.TextBox sampleNumberTB;
        private System.Windows.Forms.Label resultLabel;
        private System.Windows.Forms.TextBox resultTB;
        private System.Windows.Forms.Label companyNameLabel;
        public System.Windows.Forms.TextBox companyNameTB;
        private System.Windows.Forms.Label companyAdressLabel;
        public System.Windows.Forms.TextBox companyAdressTB;
        private System.Windows.Forms.Label companyTelLabel;
        public System.Windows.Forms.TextBox companyTelTB;
        private System.Windows.Forms.Label companyMailLabel;
        public System.Windows.Forms.TextBox companyMailTB;
        private System.Windows.Forms.Label companySiteLabel;
        public System.Windows.Forms.TextBox companySiteTB;
        private System.Windows.Forms.Label companyLicenceLabel;
        public System.Windows.Forms.TextBox companyLicenceTB;
        private System.Windows.Forms.Button logoButton;
        private System.Windows.Forms.Label logoLabel;
        private System.Windows.Forms.Label todayLabel;
        public System.Windows.Forms.DateTimePicker todayDTP;
        private System.Windows.Forms.Label LPULabel;
        public System.Windows.Forms.TextBox LPUTB;
        private System.Windows.Forms.Label equipmentLabel;
        public System.Windows.Forms.TextBox equipmentTB;
        private System.Windows.Forms.Label testSystemLabel;
        public System.Windows.Forms.TextBox testSystemTB;
        private System.Windows.Forms.Label doc1NameLabel;
        public System.Windows.Forms.TextBox doc1NameTB;
        private System.Windows.Forms.Label doc1PosLabel1;
        public System.Windows.Forms.TextBox doc1PosTB1;
        public System.Windows.Forms.TextBox doc1PosTB2;
        private System.Windows.Forms.Label doc2NameLabel;
        public System.Windows.Forms.TextBox doc2NameTB;
        private System.Windows.Forms.Label doc2PosLabel1;
        public System.Windows.Forms.TextBox doc2PosTB1;
        public System.Windows.Forms.TextBox doc2PosTB2;
        private System.Windows.Forms.Label doc3NameLabel;
        public System.Windows.Forms.TextBox doc3NameTB;
        private System.Windows.Forms.Label doc3PosLabel1;
        public System.Windows.Forms.TextBox doc3PosTB1;
        public System.Windows.Forms.TextBox doc3PosTB2;
        private System.Windows.Forms.Label disclaimerLabel;
        public System.Windows.Forms.TextBox disclaimerTB;
        public System.Windows.Forms.CheckBox saveCclCB;
        private System.Windows.Forms.Button loadButton;
        private System.Windows.Forms.Button pdfButton;
    }
}
