/*
 * Lays out the contract form's labels, tabs and inputs, binding fields to objectDataView columns
 * and wiring event handlers.
 */
using System;
using System.Windows.Forms;
using JaldaLia.Common;

namespace JaldaLia
{
    public partial class FormSmlouva : FormBase
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSmlouva));
            this.lblInfoPojistnaCastkaPOV.Location = new System.Drawing.Point(99, 146);
            this.lblInfoPojistnaCastkaPOV.Name = "lblInfoPojistnaCastkaPOV";
            this.lblInfoPojistnaCastkaPOV.Size = new System.Drawing.Size(19, 13);
            this.lblInfoPojistnaCastkaPOV.TabIndex = 32;
            this.lblInfoPojistnaCastkaPOV.Text = "----";
            // lblInfoVozidlovaKategoriePOV
            this.lblInfoVozidlovaKategoriePOV.AutoSize = true;
            this.lblInfoVozidlovaKategoriePOV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "VOZIDLO_POPIS_POV", true));
            this.lblInfoVozidlovaKategoriePOV.Location = new System.Drawing.Point(11, 129);
            this.lblInfoVozidlovaKategoriePOV.Name = "lblInfoVozidlovaKategoriePOV";
            this.lblInfoVozidlovaKategoriePOV.Size = new System.Drawing.Size(19, 13);
            this.lblInfoVozidlovaKategoriePOV.TabIndex = 31;
            this.lblInfoVozidlovaKategoriePOV.Text = "----";
            // lblInfoVozidlovaSkupinaPOV
            this.lblInfoVozidlovaSkupinaPOV.AutoSize = true;
            this.lblInfoVozidlovaSkupinaPOV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "VOZIDLO_DRUH_POPIS", true));
            this.lblInfoVozidlovaSkupinaPOV.Location = new System.Drawing.Point(11, 116);
            this.lblInfoVozidlovaSkupinaPOV.Name = "lblInfoVozidlovaSkupinaPOV";
            this.lblInfoVozidlovaSkupinaPOV.Size = new System.Drawing.Size(19, 13);
            this.lblInfoVozidlovaSkupinaPOV.TabIndex = 30;
            this.lblInfoVozidlovaSkupinaPOV.Text = "----";
            // label41
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(11, 394);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(50, 13);
            this.label41.TabIndex = 29;
            this.label41.Text = "Roč.poj.:";
            // label40
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(133, 381);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(63, 13);
            this.label40.TabIndex = 28;
            this.label40.Text = "Spoluúčast:";
            // label39
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(11, 381);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(31, 13);
            this.label39.TabIndex = 27;
            this.label39.Text = "Limit:";
            // label37
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(133, 490);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(46, 13);
            this.label37.TabIndex = 26;
            this.label37.Text = "Splátka:";
            // label38
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(11, 490);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(50, 13);
            this.label38.TabIndex = 25;
            this.label38.Text = "Roč.poj.:";
            // label36
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label36.Location = new System.Drawing.Point(11, 475);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(42, 13);
            this.label36.TabIndex = 23;
            this.label36.Text = "Suma:";
            // label35
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label35.Location = new System.Drawing.Point(11, 414);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(72, 13);
            this.label35.TabIndex = 22;
            this.label35.Text = "Doplňkové:";
            // label34
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label34.Location = new System.Drawing.Point(11, 368);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(68, 13);
            this.label34.TabIndex = 21;
            this.label34.Text = "Čelní sklo:";
            // label33
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(11, 335);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(50, 13);
            this.label33.TabIndex = 20;
            this.label33.Text = "Roč.poj.:";
            // label32
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(11, 322);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(74, 13);
            this.label32.TabIndex = 19;
            this.label32.Text = "Zabezpečení:";
            // label31
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(11, 309);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(69, 13);
            this.label31.TabIndex = 18;
            this.label31.Text = "Dat.do prov.:";
            // label30
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(11, 296);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 13);
            this.label30.TabIndex = 17;
            this.label30.Text = "Rozh. doba:";
            // label29
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(11, 282);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(63, 13);
            this.label29.TabIndex = 16;
            this.label29.Text = "Spoluúčast:";
            // label28
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(11, 268);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(82, 13);
            this.label28.TabIndex = 15;
            this.label28.Text = "Pojistná částka:";
            // lblInfoZnackaVozidlaHAV
            this.lblInfoZnackaVozidlaHAV.AutoSize = true;
            this.lblInfoZnackaVozidlaHAV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "VOZIDLO_POPIS_HAV", true));
            this.lblInfoZnackaVozidlaHAV.Location = new System.Drawing.Point(11, 254);
            this.lblInfoZnackaVozidlaHAV.Name = "lblInfoZnackaVozidlaHAV";
            this.lblInfoZnackaVozidlaHAV.Size = new System.Drawing.Size(19, 13);
            this.lblInfoZnackaVozidlaHAV.TabIndex = 14;
            this.lblInfoZnackaVozidlaHAV.Text = "----";
            // lblInfoDruhVozidlaHAV
            this.lblInfoDruhVozidlaHAV.AutoSize = true;
            this.lblInfoDruhVozidlaHAV.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "VOZIDLO_DRUH_POPIS", true));
            this.lblInfoDruhVozidlaHAV.Location = new System.Drawing.Point(11, 241);
            this.lblInfoDruhVozidlaHAV.Name = "lblInfoDruhVozidlaHAV";
            this.lblInfoDruhVozidlaHAV.Size = new System.Drawing.Size(19, 13);
            this.lblInfoDruhVozidlaHAV.TabIndex = 13;
            this.lblInfoDruhVozidlaHAV.Text = "----";
            // label27
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(133, 196);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(46, 13);
            this.label27.TabIndex = 12;
            this.label27.Text = "Splátka:";
            // label26
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(148, 179);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(31, 13);
            this.label26.TabIndex = 11;
            this.label26.Text = "B/M:";
            // label25
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(11, 228);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(116, 13);
            this.label25.TabIndex = 10;
            this.label25.Text = "Druh a značka vozidla:";
            // label24
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label24.Location = new System.Drawing.Point(11, 213);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(63, 13);
            this.label24.TabIndex = 9;
            this.label24.Text = "Havarijní:";
            // label23
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(11, 196);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(50, 13);
            this.label23.TabIndex = 8;
            this.label23.Text = "Roč.poj.:";
            // label22
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(11, 179);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 13);
            this.label22.TabIndex = 7;
            this.label22.Text = "Rozh. doba:";
            // label21
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(11, 146);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(82, 13);
            this.label21.TabIndex = 6;
            this.label21.Text = "Pojistná částka:";
            // label20
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(11, 102);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(125, 13);
            this.label20.TabIndex = 5;
            this.label20.Text = "Druh a kategorie vozidla:";
            // label19
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.Location = new System.Drawing.Point(11, 87);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 13);
            this.label19.TabIndex = 4;
            this.label19.Text = "Povinné:";
            // label18
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(11, 67);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 13);
            this.label18.TabIndex = 3;
            this.label18.Text = "Splatnost:";
            // label17
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 51);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 13);
            this.label17.TabIndex = 2;
            this.label17.Text = "Užití voz.:";
            // label16
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(11, 34);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(54, 13);
            this.label16.TabIndex = 1;
            this.label16.Text = "Os., lokal:";
            // label15
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(11, 18);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Pojišťovna:";
            // tcSmluvniData
            this.tcSmluvniData.Controls.Add(this.tabSmlouva);
            this.tcSmluvniData.Controls.Add(this.tabPojistnik);
            this.tcSmluvniData.Controls.Add(this.tabVlastnik);
            this.tcSmluvniData.Controls.Add(this.tabDrzitel);
            this.tcSmluvniData.Controls.Add(this.tabVybava);
            this.tcSmluvniData.Location = new System.Drawing.Point(6, 8);
            this.tcSmluvniData.Name = "tcSmluvniData";
            this.tcSmluvniData.SelectedIndex = 0;
            this.tcSmluvniData.Size = new System.Drawing.Size(576, 506);
            this.tcSmluvniData.TabIndex = 0;
            this.tcSmluvniData.SelectedIndexChanged += new System.EventHandler(this.tcSmluvniData_TabIndexChanged);
            // tabSmlouva
            this.tabSmlouva.Controls.Add(this.gbKoopVybava);
            this.tabSmlouva.Controls.Add(this.groupBox7);
            this.tabSmlouva.Controls.Add(this.gbCsobPojZajem);
            this.tabSmlouva.Controls.Add(this.gbCisloSmlouvy);
            this.tabSmlouva.Controls.Add(this.lblAutomatickaProlongace);
            this.tabSmlouva.Controls.Add(this.groupBox15);
            this.tabSmlouva.Controls.Add(this.groupBox14);
            this.tabSmlouva.Controls.Add(this.groupBox13);
            this.tabSmlouva.Controls.Add(this.groupBox12);
            this.tabSmlouva.Controls.Add(this.groupBox11);
            this.tabSmlouva.Controls.Add(this.groupBox10);
            this.tabSmlouva.Controls.Add(this.groupBox9);
            this.tabSmlouva.Controls.Add(this.groupBox5);
            this.tabSmlouva.Controls.Add(this.groupBox4);
            this.tabSmlouva.Controls.Add(this.groupBox3);
            this.tabSmlouva.Controls.Add(this.groupBox2);
            this.tabSmlouva.Location = new System.Drawing.Point(4, 22);
            this.tabSmlouva.Name = "tabSmlouva";
            this.tabSmlouva.Padding = new System.Windows.Forms.Padding(3);
            this.tabSmlouva.Size = new System.Drawing.Size(568, 480);
            this.tabSmlouva.TabIndex = 0;
            this.tabSmlouva.Text = "1. Smlouva";
            this.tabSmlouva.UseVisualStyleBackColor = true;
            // gbKoopVybava
            this.gbKoopVybava.Controls.Add(this.panel6);
            this.gbKoopVybava.Controls.Add(this.panel5);
            this.gbKoopVybava.Controls.Add(this.panel4);
            this.gbKoopVybava.Controls.Add(this.panel3);
            this.gbKoopVybava.Controls.Add(this.panel2);
            this.gbKoopVybava.Controls.Add(this.panel1);
            this.gbKoopVybava.Controls.Add(this.label49);
            this.gbKoopVybava.Controls.Add(this.label48);
            this.gbKoopVybava.Controls.Add(this.label47);
            this.gbKoopVybava.Controls.Add(this.label46);
            this.gbKoopVybava.Controls.Add(this.label5);
            this.gbKoopVybava.Controls.Add(this.label1);
            this.gbKoopVybava.Location = new System.Drawing.Point(6, 312);
            this.gbKoopVybava.Name = "gbKoopVybava";
            this.gbKoopVybava.Size = new System.Drawing.Size(327, 156);
            this.gbKoopVybava.TabIndex = 15;
            this.gbKoopVybava.TabStop = false;
            this.gbKoopVybava.Text = "Výbava vozidla";
            // panel6
            this.panel6.Controls.Add(this.rbKoopVybavaParkAsistentAno);
            this.panel6.Controls.Add(this.rbKoopVybavaParkAsistentNe);
            this.panel6.Location = new System.Drawing.Point(154, 131);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(92, 23);
            this.panel6.TabIndex = 18;
            // rbKoopVybavaParkAsistentAno
            this.rbKoopVybavaParkAsistentAno.AutoSize = true;
            this.rbKoopVybavaParkAsistentAno.Location = new System.Drawing.Point(0, 0);
            this.rbKoopVybavaParkAsistentAno.Name = "rbKoopVybavaParkAsistentAno";
            this.rbKoopVybavaParkAsistentAno.Size = new System.Drawing.Size(44, 17);
            this.rbKoopVybavaParkAsistentAno.TabIndex = 1;
            this.rbKoopVybavaParkAsistentAno.TabStop = true;
            this.rbKoopVybavaParkAsistentAno.Text = "Ano";
            this.rbKoopVybavaParkAsistentAno.UseVisualStyleBackColor = true;
            // rbKoopVybavaParkAsistentNe
            this.rbKoopVybavaParkAsistentNe.AutoSize = true;
            this.rbKoopVybavaParkAsistentNe.Location = new System.Drawing.Point(44, 1);
            this.rbKoopVybavaParkAsistentNe.Name = "rbKoopVybavaParkAsistentNe";
            this.rbKoopVybavaParkAsistentNe.Size = new System.Drawing.Size(39, 17);
            this.rbKoopVybavaParkAsistentNe.TabIndex = 2;
            this.rbKoopVybavaParkAsistentNe.TabStop = true;
            this.rbKoopVybavaParkAsistentNe.Text = "Ne";
            this.rbKoopVybavaParkAsistentNe.UseVisualStyleBackColor = true;
            // panel5
            this.panel5.Controls.Add(this.rbKoopVybavaPanorStrechaAno);
            this.panel5.Controls.Add(this.rbKoopVybavaPanorStrechaNe);
            this.panel5.Location = new System.Drawing.Point(154, 107);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(92, 23);
            this.panel5.TabIndex = 17;
            // rbKoopVybavaPanorStrechaAno
            this.rbKoopVybavaPanorStrechaAno.AutoSize = true;
            this.rbKoopVybavaPanorStrechaAno.Location = new System.Drawing.Point(0, 0);
            this.rbKoopVybavaPanorStrechaAno.Name = "rbKoopVybavaPanorStrechaAno";
            this.rbKoopVybavaPanorStrechaAno.Size = new System.Drawing.Size(44, 17);
            this.rbKoopVybavaPanorStrechaAno.TabIndex = 1;
            this.rbKoopVybavaPanorStrechaAno.TabStop = true;
            this.rbKoopVybavaPanorStrechaAno.Text = "Ano";
            this.rbKoopVybavaPanorStrechaAno.UseVisualStyleBackColor = true;
            // rbKoopVybavaPanorStrechaNe
            this.rbKoopVybavaPanorStrechaNe.AutoSize = true;
            this.rbKoopVybavaPanorStrechaNe.Location = new System.Drawing.Point(44, 1);
            this.rbKoopVybavaPanorStrechaNe.Name = "rbKoopVybavaPanorStrechaNe";
            this.rbKoopVybavaPanorStrechaNe.Size = new System.Drawing.Size(39, 17);
            this.rbKoopVybavaPanorStrechaNe.TabIndex = 2;
            this.rbKoopVybavaPanorStrechaNe.TabStop = true;
            this.rbKoopVybavaPanorStrechaNe.Text = "Ne";
            this.rbKoopVybavaPanorStrechaNe.UseVisualStyleBackColor = true;
            // panel4
            this.panel4.Controls.Add(this.rbKoopVybavaCalouneniAno);
            this.panel4.Controls.Add(this.rbKoopVybavaCalouneniNe);
            this.panel4.Location = new System.Drawing.Point(154, 83);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(92, 23);
            this.panel4.TabIndex = 16;
            // rbKoopVybavaCalouneniAno
            this.rbKoopVybavaCalouneniAno.AutoSize = true;
            this.rbKoopVybavaCalouneniAno.Location = new System.Drawing.Point(0, 0);
            this.rbKoopVybavaCalouneniAno.Name = "rbKoopVybavaCalouneniAno";
            this.rbKoopVybavaCalouneniAno.Size = new System.Drawing.Size(44, 17);
            this.rbKoopVybavaCalouneniAno.TabIndex = 1;
            this.rbKoopVybavaCalouneniAno.TabStop = true;
            this.rbKoopVybavaCalouneniAno.Text = "Ano";
            this.rbKoopVybavaCalouneniAno.UseVisualStyleBackColor = true;
            // rbKoopVybavaCalouneniNe
            this.rbKoopVybavaCalouneniNe.AutoSize = true;
            this.rbKoopVybavaCalouneniNe.Location = new System.Drawing.Point(44, 1);
            this.rbKoopVybavaCalouneniNe.Name = "rbKoopVybavaCalouneniNe";
            this.rbKoopVybavaCalouneniNe.Size = new System.Drawing.Size(39, 17);
            this.rbKoopVybavaCalouneniNe.TabIndex = 2;
            this.rbKoopVybavaCalouneniNe.TabStop = true;
            this.rbKoopVybavaCalouneniNe.Text = "Ne";
            this.rbKoopVybavaCalouneniNe.UseVisualStyleBackColor = true;
            // panel3
            this.panel3.Controls.Add(this.rbKoopVybava4x4Ano);
            this.panel3.Controls.Add(this.rbKoopVybava4x4Ne);
            this.panel3.Location = new System.Drawing.Point(154, 60);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(92, 23);
            this.panel3.TabIndex = 15;
            // rbKoopVybava4x4Ano
            this.rbKoopVybava4x4Ano.AutoSize = true;
            this.rbKoopVybava4x4Ano.Location = new System.Drawing.Point(0, 0);
            this.rbKoopVybava4x4Ano.Name = "rbKoopVybava4x4Ano";
            this.rbKoopVybava4x4Ano.Size = new System.Drawing.Size(44, 17);
            this.rbKoopVybava4x4Ano.TabIndex = 1;
            this.rbKoopVybava4x4Ano.TabStop = true;
            this.rbKoopVybava4x4Ano.Text = "Ano";
            this.rbKoopVybava4x4Ano.UseVisualStyleBackColor = true;
            // rbKoopVybava4x4Ne
            this.rbKoopVybava4x4Ne.AutoSize = true;
            this.rbKoopVybava4x4Ne.Location = new System.Drawing.Point(44, 1);
            this.rbKoopVybava4x4Ne.Name = "rbKoopVybava4x4Ne";
            this.rbKoopVybava4x4Ne.Size = new System.Drawing.Size(39, 17);
            this.rbKoopVybava4x4Ne.TabIndex = 2;
            this.rbKoopVybava4x4Ne.TabStop = true;
            this.rbKoopVybava4x4Ne.Text = "Ne";
            this.rbKoopVybava4x4Ne.UseVisualStyleBackColor = true;
            // panel2
            this.panel2.Controls.Add(this.rbKoopVybavaAutoPrevAno);
            this.panel2.Controls.Add(this.rbKoopVybavaAutoPrevNe);
            this.panel2.Location = new System.Drawing.Point(154, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(92, 23);
            this.panel2.TabIndex = 14;
            // rbKoopVybavaAutoPrevAno
            this.rbKoopVybavaAutoPrevAno.AutoSize = true;
            this.rbKoopVybavaAutoPrevAno.Location = new System.Drawing.Point(0, 0);
            this.rbKoopVybavaAutoPrevAno.Name = "rbKoopVybavaAutoPrevAno";
            this.rbKoopVybavaAutoPrevAno.Size = new System.Drawing.Size(44, 17);
            this.rbKoopVybavaAutoPrevAno.TabIndex = 1;
            this.rbKoopVybavaAutoPrevAno.TabStop = true;
            this.rbKoopVybavaAutoPrevAno.Text = "Ano";
            this.rbKoopVybavaAutoPrevAno.UseVisualStyleBackColor = true;
            // rbKoopVybavaAutoPrevNe
            this.rbKoopVybavaAutoPrevNe.AutoSize = true;
            this.rbKoopVybavaAutoPrevNe.Location = new System.Drawing.Point(44, 1);
            this.rbKoopVybavaAutoPrevNe.Name = "rbKoopVybavaAutoPrevNe";
            this.rbKoopVybavaAutoPrevNe.Size = new System.Drawing.Size(39, 17);
            this.rbKoopVybavaAutoPrevNe.TabIndex = 2;
            this.rbKoopVybavaAutoPrevNe.TabStop = true;
            this.rbKoopVybavaAutoPrevNe.Text = "Ne";
            this.rbKoopVybavaAutoPrevNe.UseVisualStyleBackColor = true;
            // panel1
            this.panel1.Controls.Add(this.rbKoopVybavaKombiAno);
            this.panel1.Controls.Add(this.rbKoopVybavaKombiNe);
            this.panel1.Location = new System.Drawing.Point(154, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(92, 23);
            this.panel1.TabIndex = 13;
            // rbKoopVybavaKombiAno
            this.rbKoopVybavaKombiAno.AutoSize = true;
            this.rbKoopVybavaKombiAno.Location = new System.Drawing.Point(0, 0);
            this.rbKoopVybavaKombiAno.Name = "rbKoopVybavaKombiAno";
            this.rbKoopVybavaKombiAno.Size = new System.Drawing.Size(44, 17);
            this.rbKoopVybavaKombiAno.TabIndex = 1;
            this.rbKoopVybavaKombiAno.TabStop = true;
            this.rbKoopVybavaKombiAno.Text = "Ano";
            this.rbKoopVybavaKombiAno.UseVisualStyleBackColor = true;
            // rbKoopVybavaKombiNe
            this.rbKoopVybavaKombiNe.AutoSize = true;
            this.rbKoopVybavaKombiNe.Location = new System.Drawing.Point(44, 1);
            this.rbKoopVybavaKombiNe.Name = "rbKoopVybavaKombiNe";
            this.rbKoopVybavaKombiNe.Size = new System.Drawing.Size(39, 17);
            this.rbKoopVybavaKombiNe.TabIndex = 2;
            this.rbKoopVybavaKombiNe.TabStop = true;
            this.rbKoopVybavaKombiNe.Text = "Ne";
            this.rbKoopVybavaKombiNe.UseVisualStyleBackColor = true;
            // label49
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(10, 133);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(99, 13);
            this.label49.TabIndex = 5;
            this.label49.Text = "Parkovací asistent:";
            // label48
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(10, 109);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(120, 13);
            this.label48.TabIndex = 4;
            this.label48.Text = "Panoramatická střecha:";
            // label47
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 86);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(97, 13);
            this.label47.TabIndex = 3;
            this.label47.Text = "Kožené čalounění:";
            // label46
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(10, 63);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(33, 13);
            this.label46.TabIndex = 2;
            this.label46.Text = "4 x 4:";
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Automatická převodovka:";
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kombi:";
            // groupBox7
            this.groupBox7.Controls.Add(this.txtVinkulaceDo);
            this.groupBox7.Location = new System.Drawing.Point(224, 261);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(109, 45);
            this.groupBox7.TabIndex = 14;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Vinkulace do:";
            // txtVinkulaceDo
            this.txtVinkulaceDo.Enabled = false;
            this.txtVinkulaceDo.Location = new System.Drawing.Point(8, 17);
            this.txtVinkulaceDo.Mask = "00.00.0000";
            this.txtVinkulaceDo.Name = "txtVinkulaceDo";
            this.txtVinkulaceDo.PromptChar = ' ';
            this.txtVinkulaceDo.SelectedDate = null;
            this.txtVinkulaceDo.Size = new System.Drawing.Size(92, 20);
            this.txtVinkulaceDo.TabIndex = 0;
            this.txtVinkulaceDo.ValidatingType = typeof(System.DateTime);
            this.txtVinkulaceDo.Leave += new System.EventHandler(this.txtVinkulaceDo_Leave);
            // gbCsobPojZajem
            this.gbCsobPojZajem.Controls.Add(this.chckCsobPojZajemInsolvence);
            this.gbCsobPojZajem.Controls.Add(this.chckCsobPojZajemPohledavka);
            this.gbCsobPojZajem.Controls.Add(this.chckCsobPojZajemSmluvniVztah);
            this.gbCsobPojZajem.Controls.Add(this.chckCsobPojZajemOsobaBlizka);
            this.gbCsobPojZajem.Controls.Add(this.chckCsobPojZajemVlastniVozidlo);
            this.gbCsobPojZajem.Location = new System.Drawing.Point(6, 312);
            this.gbCsobPojZajem.Name = "gbCsobPojZajem";
            this.gbCsobPojZajem.Size = new System.Drawing.Size(512, 145);
            this.gbCsobPojZajem.TabIndex = 13;
            this.gbCsobPojZajem.TabStop = false;
            this.gbCsobPojZajem.Text = "Pojistný zájem";
            // chckCsobPojZajemInsolvence
            this.chckCsobPojZajemInsolvence.AutoSize = true;
            this.chckCsobPojZajemInsolvence.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chckCsobPojZajemInsolvence.Location = new System.Drawing.Point(8, 120);
            this.chckCsobPojZajemInsolvence.Name = "chckCsobPojZajemInsolvence";
            this.chckCsobPojZajemInsolvence.Size = new System.Drawing.Size(356, 17);
            this.chckCsobPojZajemInsolvence.TabIndex = 4;
            this.chckCsobPojZajemInsolvence.Text = "Je vozidlo součástí majetku nacházejícího se v insolvenčním řízení?";
            this.chckCsobPojZajemInsolvence.UseVisualStyleBackColor = true;
            // chckCsobPojZajemPohledavka
            this.chckCsobPojZajemPohledavka.AutoSize = true;
            this.chckCsobPojZajemPohledavka.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chckCsobPojZajemPohledavka.Location = new System.Drawing.Point(8, 96);
            this.chckCsobPojZajemPohledavka.Name = "chckCsobPojZajemPohledavka";
            this.chckCsobPojZajemPohledavka.Size = new System.Drawing.Size(400, 17);
            this.chckCsobPojZajemPohledavka.TabIndex = 3;
            this.chckCsobPojZajemPohledavka.Text = "Je vozidlem zajištěna nějaká Vaše pohledávka (např. zástávní právo majetku)?";
            this.chckCsobPojZajemPohledavka.UseVisualStyleBackColor = true;
            // chckCsobPojZajemSmluvniVztah
            this.chckCsobPojZajemSmluvniVztah.AutoSize = true;
            this.chckCsobPojZajemSmluvniVztah.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chckCsobPojZajemSmluvniVztah.Location = new System.Drawing.Point(8, 72);
            this.chckCsobPojZajemSmluvniVztah.Name = "chckCsobPojZajemSmluvniVztah";
            this.chckCsobPojZajemSmluvniVztah.Size = new System.Drawing.Size(188, 17);
            this.chckCsobPojZajemSmluvniVztah.TabIndex = 2;
            this.chckCsobPojZajemSmluvniVztah.Text = "Máte k vozidlu jiný smluvní vztah?";
            this.chckCsobPojZajemSmluvniVztah.UseVisualStyleBackColor = true;
            // chckCsobPojZajemOsobaBlizka
            this.chckCsobPojZajemOsobaBlizka.AutoSize = true;
            this.chckCsobPojZajemOsobaBlizka.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chckCsobPojZajemOsobaBlizka.Location = new System.Drawing.Point(8, 48);
            this.chckCsobPojZajemOsobaBlizka.Name = "chckCsobPojZajemOsobaBlizka";
            this.chckCsobPojZajemOsobaBlizka.Size = new System.Drawing.Size(189, 17);
            this.chckCsobPojZajemOsobaBlizka.TabIndex = 1;
            this.chckCsobPojZajemOsobaBlizka.Text = "Vlastní vozidlo osoba Vám blízká?";
            this.chckCsobPojZajemOsobaBlizka.UseVisualStyleBackColor = true;
            // chckCsobPojZajemVlastniVozidlo
            this.chckCsobPojZajemVlastniVozidlo.AutoSize = true;
            this.chckCsobPojZajemVlastniVozidlo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chckCsobPojZajemVlastniVozidlo.Checked = true;
            this.chckCsobPojZajemVlastniVozidlo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chckCsobPojZajemVlastniVozidlo.Location = new System.Drawing.Point(8, 25);
            this.chckCsobPojZajemVlastniVozidlo.Name = "chckCsobPojZajemVlastniVozidlo";
            this.chckCsobPojZajemVlastniVozidlo.Size = new System.Drawing.Size(105, 17);
            this.chckCsobPojZajemVlastniVozidlo.TabIndex = 0;
            this.chckCsobPojZajemVlastniVozidlo.Text = "Je vozidlo vaše?";
            this.chckCsobPojZajemVlastniVozidlo.UseVisualStyleBackColor = true;
            // gbCisloSmlouvy
            this.gbCisloSmlouvy.Controls.Add(this.txtCisloSmlouvy);
            this.gbCisloSmlouvy.Location = new System.Drawing.Point(6, 6);
            this.gbCisloSmlouvy.Name = "gbCisloSmlouvy";
            this.gbCisloSmlouvy.Size = new System.Drawing.Size(132, 45);
            this.gbCisloSmlouvy.TabIndex = 0;
            this.gbCisloSmlouvy.TabStop = false;
            this.gbCisloSmlouvy.Text = "Číslo smlouvy:";
            // txtCisloSmlouvy
            this.txtCisloSmlouvy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "SMLOUVA_CISLO", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCisloSmlouvy.Enabled = false;
            this.txtCisloSmlouvy.Location = new System.Drawing.Point(8, 17);
            this.txtCisloSmlouvy.Mask = "00000000000";
            this.txtCisloSmlouvy.Name = "txtCisloSmlouvy";
            this.txtCisloSmlouvy.PromptChar = ' ';
            this.txtCisloSmlouvy.Size = new System.Drawing.Size(116, 20);
            this.txtCisloSmlouvy.TabIndex = 0;
            this.txtCisloSmlouvy.Enter += new System.EventHandler(this.OnMaskedTextBoxEnter);
            // lblAutomatickaProlongace
            this.lblAutomatickaProlongace.Location = new System.Drawing.Point(420, 66);
            this.lblAutomatickaProlongace.Name = "lblAutomatickaProlongace";
            this.lblAutomatickaProlongace.Size = new System.Drawing.Size(100, 29);
            this.lblAutomatickaProlongace.TabIndex = 12;
            this.lblAutomatickaProlongace.Text = "S automatickou prolongací";
            // groupBox15
            this.groupBox15.Controls.Add(this.txtCisloLeaseUverSmlouvy);
            this.groupBox15.Location = new System.Drawing.Point(6, 261);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(211, 45);
            this.groupBox15.TabIndex = 11;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Leas. - úvěr. smlouva č:";
            // txtCisloLeaseUverSmlouvy
            this.txtCisloLeaseUverSmlouvy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "LEASING_UVER_CISLO_SMLOUVY", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCisloLeaseUverSmlouvy.Location = new System.Drawing.Point(8, 17);
            this.txtCisloLeaseUverSmlouvy.Mask = "00000000000000000";
            this.txtCisloLeaseUverSmlouvy.Name = "txtCisloLeaseUverSmlouvy";
            this.txtCisloLeaseUverSmlouvy.PromptChar = ' ';
            this.txtCisloLeaseUverSmlouvy.Size = new System.Drawing.Size(196, 20);
            this.txtCisloLeaseUverSmlouvy.TabIndex = 0;
            this.txtCisloLeaseUverSmlouvy.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtCisloLeaseUverSmlouvy.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtCisloLeaseUverSmlouvy_MouseClick);
            this.txtCisloLeaseUverSmlouvy.Enter += new System.EventHandler(this.txtCisloLeaseUverSmlouvy_Enter);
            // groupBox14
            this.groupBox14.Controls.Add(this.cmbVinkulacePouzitUdaje);
            this.groupBox14.Location = new System.Drawing.Point(373, 210);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(145, 45);
            this.groupBox14.TabIndex = 10;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Použít údaje:";
            // cmbVinkulacePouzitUdaje
            this.cmbVinkulacePouzitUdaje.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVinkulacePouzitUdaje.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbVinkulacePouzitUdaje.FormattingEnabled = true;
            this.cmbVinkulacePouzitUdaje.Location = new System.Drawing.Point(7, 16);
            this.cmbVinkulacePouzitUdaje.Name = "cmbVinkulacePouzitUdaje";
            this.cmbVinkulacePouzitUdaje.Size = new System.Drawing.Size(129, 21);
            this.cmbVinkulacePouzitUdaje.TabIndex = 0;
            this.cmbVinkulacePouzitUdaje.SelectionChangeCommitted += new System.EventHandler(this.cmbPouzitUdaje_SelectionChangeCommitted);
            // groupBox13
            this.groupBox13.Controls.Add(this.cmbVinkulaceVeProspech);
            this.groupBox13.Location = new System.Drawing.Point(102, 210);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(264, 45);
            this.groupBox13.TabIndex = 9;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Vinkulace ve prospěch:";
            // cmbVinkulaceVeProspech
            this.cmbVinkulaceVeProspech.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "VINKULACE_VE_PROSPECH", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbVinkulaceVeProspech.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVinkulaceVeProspech.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbVinkulaceVeProspech.FormattingEnabled = true;
            this.cmbVinkulaceVeProspech.Location = new System.Drawing.Point(10, 16);
            this.cmbVinkulaceVeProspech.Name = "cmbVinkulaceVeProspech";
            this.cmbVinkulaceVeProspech.Size = new System.Drawing.Size(246, 21);
            this.cmbVinkulaceVeProspech.TabIndex = 0;
            // groupBox12
            this.groupBox12.Controls.Add(this.cmbVinkulace);
            this.groupBox12.Location = new System.Drawing.Point(6, 210);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(90, 45);
            this.groupBox12.TabIndex = 8;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Vinkulace:";
            // cmbVinkulace
            this.cmbVinkulace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVinkulace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbVinkulace.FormattingEnabled = true;
            this.cmbVinkulace.Items.AddRange(new object[] {
            "ANO",
            "NE"});
            this.cmbVinkulace.Location = new System.Drawing.Point(10, 16);
            this.cmbVinkulace.Name = "cmbVinkulace";
            this.cmbVinkulace.Size = new System.Drawing.Size(73, 21);
            this.cmbVinkulace.TabIndex = 0;
            this.cmbVinkulace.SelectedIndexChanged += new System.EventHandler(this.cmbVinkulace_SelectedIndexChanged);
            // groupBox11
            this.groupBox11.Controls.Add(this.txtDokladBonusHAV);
            this.groupBox11.Controls.Add(this.cmbDokladBonusHAV);
            this.groupBox11.Location = new System.Drawing.Point(265, 159);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(255, 45);
            this.groupBox11.TabIndex = 7;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "HAV: Doklad o bonusu - před. pojistitel";
            // cmbDokladBonusHAV
            this.cmbDokladBonusHAV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDokladBonusHAV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbDokladBonusHAV.FormattingEnabled = true;
            this.cmbDokladBonusHAV.Items.AddRange(new object[] {
            "Vyberte...",
            "ANO",
            "Dle ČKP",
            "ČESTNÉ PROHL."});
            this.cmbDokladBonusHAV.Location = new System.Drawing.Point(10, 17);
            this.cmbDokladBonusHAV.Name = "cmbDokladBonusHAV";
            this.cmbDokladBonusHAV.Size = new System.Drawing.Size(94, 21);
            this.cmbDokladBonusHAV.TabIndex = 0;
            this.cmbDokladBonusHAV.Tag = "1";
            this.cmbDokladBonusHAV.SelectionChangeCommitted += new System.EventHandler(this.cmbDokladBonusHAV_SelectionChangeCommitted);
            // groupBox10
            this.groupBox10.Controls.Add(this.txtDokladBonusPOV);
            this.groupBox10.Controls.Add(this.cmbDokladBonusPOV);
            this.groupBox10.Location = new System.Drawing.Point(4, 159);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(255, 45);
            this.groupBox10.TabIndex = 6;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "POV: Doklad o bonusu - před. pojistitel";
            // cmbDokladBonusPOV
            this.cmbDokladBonusPOV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDokladBonusPOV.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbDokladBonusPOV.FormattingEnabled = true;
            this.cmbDokladBonusPOV.Items.AddRange(new object[] {
            "Vyberte...",
            "ANO",
            "Dle ČKP",
            "ČESTNÉ PROHL."});
            this.cmbDokladBonusPOV.Location = new System.Drawing.Point(10, 17);
            this.cmbDokladBonusPOV.Name = "cmbDokladBonusPOV";
            this.cmbDokladBonusPOV.Size = new System.Drawing.Size(94, 21);
            this.cmbDokladBonusPOV.TabIndex = 0;
            this.cmbDokladBonusPOV.Tag = "1";
            this.cmbDokladBonusPOV.SelectionChangeCommitted += new System.EventHandler(this.cmbDokladBonusPOV_SelectionChangeCommitted);
            // groupBox9
            this.groupBox9.Controls.Add(this.cmbZpusobPlatby);
            this.groupBox9.Location = new System.Drawing.Point(6, 108);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(215, 45);
            this.groupBox9.TabIndex = 5;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Způsob platby:";
            // cmbZpusobPlatby
            this.cmbZpusobPlatby.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "ZPUSOB_PLATBY", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbZpusobPlatby.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZpusobPlatby.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbZpusobPlatby.FormattingEnabled = true;
            this.cmbZpusobPlatby.Items.AddRange(new object[] {
            "převodem",
            "poštovní poukázkou"});
            this.cmbZpusobPlatby.Location = new System.Drawing.Point(10, 16);
            this.cmbZpusobPlatby.Name = "cmbZpusobPlatby";
            this.cmbZpusobPlatby.Size = new System.Drawing.Size(194, 21);
            this.cmbZpusobPlatby.TabIndex = 0;
            this.cmbZpusobPlatby.Tag = "1";
            // groupBox5
            this.groupBox5.Controls.Add(this.dtpKonecPojisteni);
            this.groupBox5.Location = new System.Drawing.Point(306, 57);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(108, 45);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Konec pojištění:";
            // dtpKonecPojisteni
            this.dtpKonecPojisteni.CustomFormat = "dd.MM.yyyy";
            this.dtpKonecPojisteni.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.objectDataView, "DATUM_KONEC_POJISTENI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.dtpKonecPojisteni.Enabled = false;
            this.dtpKonecPojisteni.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpKonecPojisteni.Location = new System.Drawing.Point(10, 16);
            this.dtpKonecPojisteni.Name = "dtpKonecPojisteni";
            this.dtpKonecPojisteni.Size = new System.Drawing.Size(88, 20);
            this.dtpKonecPojisteni.TabIndex = 27;
            this.dtpKonecPojisteni.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnDateTimePickerKeyDown);
            // groupBox4
            this.groupBox4.Controls.Add(this.dtpPocatekPojisteniTime);
            this.groupBox4.Controls.Add(this.txtDatumPocatekPojisteni);
            this.groupBox4.Location = new System.Drawing.Point(144, 57);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(156, 45);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Počátek pojištění:";
            // dtpPocatekPojisteniTime
            this.dtpPocatekPojisteniTime.CustomFormat = "HH:mm";
            this.dtpPocatekPojisteniTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPocatekPojisteniTime.Location = new System.Drawing.Point(93, 17);
            this.dtpPocatekPojisteniTime.Name = "dtpPocatekPojisteniTime";
            this.dtpPocatekPojisteniTime.ShowUpDown = true;
            this.dtpPocatekPojisteniTime.Size = new System.Drawing.Size(57, 20);
            this.dtpPocatekPojisteniTime.TabIndex = 1;
            this.dtpPocatekPojisteniTime.ValueChanged += new System.EventHandler(this.OnDateValueChanged);
            this.dtpPocatekPojisteniTime.Leave += new System.EventHandler(this.dtpPocatekPojisteniTime_Leave);
            // txtDatumPocatekPojisteni
            this.txtDatumPocatekPojisteni.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "DATUM_POCATEK_POJISTENI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "dd.MM.yyyy"));
            this.txtDatumPocatekPojisteni.Enabled = false;
            this.txtDatumPocatekPojisteni.Location = new System.Drawing.Point(10, 18);
            this.txtDatumPocatekPojisteni.Mask = "00/00/0000";
            this.txtDatumPocatekPojisteni.Name = "txtDatumPocatekPojisteni";
            this.txtDatumPocatekPojisteni.PromptChar = ' ';
            this.txtDatumPocatekPojisteni.Size = new System.Drawing.Size(77, 20);
            this.txtDatumPocatekPojisteni.TabIndex = 0;
            this.txtDatumPocatekPojisteni.ValidatingType = typeof(System.DateTime);
            // groupBox3
            this.groupBox3.Controls.Add(this.txtDatumUzavreniSmlouvy);
            this.groupBox3.Location = new System.Drawing.Point(6, 57);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(132, 45);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Uzavření smlouvy:";
            // txtDatumUzavreniSmlouvy
            this.txtDatumUzavreniSmlouvy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "DATUM_UZAVRENI_SMLOUVY", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "dd.MM.yyyy"));
            this.txtDatumUzavreniSmlouvy.Enabled = false;
            this.txtDatumUzavreniSmlouvy.Location = new System.Drawing.Point(10, 18);
            this.txtDatumUzavreniSmlouvy.Mask = "00/00/0000";
            this.txtDatumUzavreniSmlouvy.Name = "txtDatumUzavreniSmlouvy";
            this.txtDatumUzavreniSmlouvy.PromptChar = ' ';
            this.txtDatumUzavreniSmlouvy.Size = new System.Drawing.Size(92, 20);
            this.txtDatumUzavreniSmlouvy.TabIndex = 0;
            this.txtDatumUzavreniSmlouvy.ValidatingType = typeof(System.DateTime);
            // groupBox2
            this.groupBox2.Controls.Add(this.txtMistoUzavreni);
            this.groupBox2.Location = new System.Drawing.Point(144, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(236, 45);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Uzavřeno v (místo):";
            // txtMistoUzavreni
            this.txtMistoUzavreni.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "SMLOUVA_MISTO_UZAVRENI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtMistoUzavreni.Location = new System.Drawing.Point(10, 17);
            this.txtMistoUzavreni.Name = "txtMistoUzavreni";
            this.txtMistoUzavreni.Size = new System.Drawing.Size(214, 20);
            this.txtMistoUzavreni.TabIndex = 0;
            this.txtMistoUzavreni.Tag = "1";
            this.txtMistoUzavreni.TextChanged += new System.EventHandler(this.OnTextChangedFirstLetterToUpper);
            // tabPojistnik
            this.tabPojistnik.Controls.Add(this.gbVztahPojistnika);
            this.tabPojistnik.Controls.Add(this.btnPojistnikCIS3);
            this.tabPojistnik.Controls.Add(this.gbKorespondencniAdresa);
            this.tabPojistnik.Controls.Add(this.groupBox34);
            this.tabPojistnik.Controls.Add(this.groupBox33);
            this.tabPojistnik.Controls.Add(this.groupBox29);
            this.tabPojistnik.Controls.Add(this.groupBox28);
            this.tabPojistnik.Controls.Add(this.gbCisloOp);
            this.tabPojistnik.Controls.Add(this.groupBox26);
            this.tabPojistnik.Controls.Add(this.groupBox25);
            this.tabPojistnik.Controls.Add(this.gbPojistnikAdresaMesto);
            this.tabPojistnik.Controls.Add(this.groupBox23);
            this.tabPojistnik.Controls.Add(this.groupBox22);
            this.tabPojistnik.Controls.Add(this.groupBox21);
            this.tabPojistnik.Controls.Add(this.groupBox20);
            this.tabPojistnik.Controls.Add(this.groupBox19);
            this.tabPojistnik.Controls.Add(this.groupBox18);
            this.tabPojistnik.Controls.Add(this.groupBox17);
            this.tabPojistnik.Controls.Add(this.gbRodneCislo);
            this.tabPojistnik.Controls.Add(this.gbPojistnikDatumNarozeniCizince);
            this.tabPojistnik.Location = new System.Drawing.Point(4, 22);
            this.tabPojistnik.Name = "tabPojistnik";
            this.tabPojistnik.Padding = new System.Windows.Forms.Padding(3);
            this.tabPojistnik.Size = new System.Drawing.Size(568, 480);
            this.tabPojistnik.TabIndex = 1;
            this.tabPojistnik.Text = "2. Pojistník";
            this.tabPojistnik.UseVisualStyleBackColor = true;
            // gbVztahPojistnika
            this.gbVztahPojistnika.Controls.Add(this.txtVztahPojistnikaKVozidlu);
            this.gbVztahPojistnika.Location = new System.Drawing.Point(6, 260);
            this.gbVztahPojistnika.Name = "gbVztahPojistnika";
            this.gbVztahPojistnika.Size = new System.Drawing.Size(248, 45);
            this.gbVztahPojistnika.TabIndex = 17;
            this.gbVztahPojistnika.TabStop = false;
            this.gbVztahPojistnika.Text = "Vztah pojistníka k vozidlu:";
            // btnPojistnikCIS3
            this.btnPojistnikCIS3.Image = global::JaldaLia.Properties.Resources.address_book_blue;
            this.btnPojistnikCIS3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPojistnikCIS3.Location = new System.Drawing.Point(397, 267);
            this.btnPojistnikCIS3.Name = "btnPojistnikCIS3";
            this.btnPojistnikCIS3.Size = new System.Drawing.Size(166, 26);
            this.btnPojistnikCIS3.TabIndex = 18;
            this.btnPojistnikCIS3.Text = "Zjistit informace z CIS3";
            this.btnPojistnikCIS3.UseVisualStyleBackColor = true;
            this.btnPojistnikCIS3.Click += new System.EventHandler(this.btnPojistnikCIS3_Click);
            // gbKorespondencniAdresa
            this.gbKorespondencniAdresa.Controls.Add(this.groupBox41);
            this.gbKorespondencniAdresa.Controls.Add(this.groupBox40);
            this.gbKorespondencniAdresa.Controls.Add(this.gbPojistnikKorespAdresaMesto);
            this.gbKorespondencniAdresa.Controls.Add(this.groupBox38);
            this.gbKorespondencniAdresa.Controls.Add(this.groupBox36);
            this.gbKorespondencniAdresa.Controls.Add(this.groupBox35);
            this.gbKorespondencniAdresa.Controls.Add(this.cbKorespAdresaStejnaJakoPojistnik);
            this.gbKorespondencniAdresa.Location = new System.Drawing.Point(6, 311);
            this.gbKorespondencniAdresa.Name = "gbKorespondencniAdresa";
            this.gbKorespondencniAdresa.Size = new System.Drawing.Size(556, 163);
            this.gbKorespondencniAdresa.TabIndex = 17;
            this.gbKorespondencniAdresa.TabStop = false;
            this.gbKorespondencniAdresa.Text = "Korespondeční adresa:";
            // groupBox41
            this.groupBox41.Controls.Add(this.txtPojistnikKorespAdresaTelefonCC);
            this.groupBox41.Controls.Add(this.txtPojistnikKorespAdresaTelefon);
            this.groupBox41.Location = new System.Drawing.Point(9, 112);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(172, 45);
            this.groupBox41.TabIndex = 7;
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = "Telefon:";
            // txtPojistnikKorespAdresaTelefonCC
            this.txtPojistnikKorespAdresaTelefonCC.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "KORESP_ADRESA_TELEFON_CC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPojistnikKorespAdresaTelefonCC.Location = new System.Drawing.Point(8, 17);
            this.txtPojistnikKorespAdresaTelefonCC.Mask = "+000";
            this.txtPojistnikKorespAdresaTelefonCC.Name = "txtPojistnikKorespAdresaTelefonCC";
            this.txtPojistnikKorespAdresaTelefonCC.PromptChar = ' ';
            this.txtPojistnikKorespAdresaTelefonCC.Size = new System.Drawing.Size(43, 20);
            this.txtPojistnikKorespAdresaTelefonCC.TabIndex = 2;
            this.txtPojistnikKorespAdresaTelefonCC.TabStop = false;
            this.txtPojistnikKorespAdresaTelefonCC.Text = "420";
            this.txtPojistnikKorespAdresaTelefonCC.Enter += new System.EventHandler(this.OnMaskedTextBoxEnter);
            // txtPojistnikKorespAdresaTelefon
            this.txtPojistnikKorespAdresaTelefon.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "KORESP_ADRESA_TELEFON", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPojistnikKorespAdresaTelefon.Location = new System.Drawing.Point(57, 17);
            this.txtPojistnikKorespAdresaTelefon.Mask = "000 000 000";
            this.txtPojistnikKorespAdresaTelefon.Name = "txtPojistnikKorespAdresaTelefon";
            this.txtPojistnikKorespAdresaTelefon.PromptChar = ' ';
            this.txtPojistnikKorespAdresaTelefon.Size = new System.Drawing.Size(105, 20);
            this.txtPojistnikKorespAdresaTelefon.TabIndex = 1;
            this.txtPojistnikKorespAdresaTelefon.Click += new System.EventHandler(this.OnMaskedTextBoxClick);
            this.txtPojistnikKorespAdresaTelefon.Leave += new System.EventHandler(this.txtPojistnikKorespAdresaTelefon_Leave);
            // groupBox40
            this.groupBox40.Controls.Add(this.txtPojistnikKorespAdresaPSC);
            this.groupBox40.Location = new System.Drawing.Point(473, 65);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(77, 45);
            this.groupBox40.TabIndex = 6;
            this.groupBox40.TabStop = false;
            this.groupBox40.Text = "PSČ:";
            // txtPojistnikKorespAdresaPSC
            this.txtPojistnikKorespAdresaPSC.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "KORESP_ADRESA_PSC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPojistnikKorespAdresaPSC.Location = new System.Drawing.Point(9, 17);
            this.txtPojistnikKorespAdresaPSC.Name = "txtPojistnikKorespAdresaPSC";
            this.txtPojistnikKorespAdresaPSC.ReadOnly = true;
            this.txtPojistnikKorespAdresaPSC.Size = new System.Drawing.Size(58, 20);
            this.txtPojistnikKorespAdresaPSC.TabIndex = 1;
            this.txtPojistnikKorespAdresaPSC.Enter += new System.EventHandler(this.OnMaskedTextBoxEnter);
            // gbPojistnikKorespAdresaMesto
            this.gbPojistnikKorespAdresaMesto.Controls.Add(this.btnPojistnikKorespAdresaNahledPSC);
            this.gbPojistnikKorespAdresaMesto.Controls.Add(this.txtPojistnikKorespAdresaMesto);
            this.gbPojistnikKorespAdresaMesto.Location = new System.Drawing.Point(256, 65);
            this.gbPojistnikKorespAdresaMesto.Name = "gbPojistnikKorespAdresaMesto";
            this.gbPojistnikKorespAdresaMesto.Size = new System.Drawing.Size(210, 45);
            this.gbPojistnikKorespAdresaMesto.TabIndex = 5;
            this.gbPojistnikKorespAdresaMesto.TabStop = false;
            this.gbPojistnikKorespAdresaMesto.Text = "Město:";
            // btnPojistnikKorespAdresaNahledPSC
            this.btnPojistnikKorespAdresaNahledPSC.Image = ((System.Drawing.Image)(resources.GetObject("btnPojistnikKorespAdresaNahledPSC.Image")));
            this.btnPojistnikKorespAdresaNahledPSC.Location = new System.Drawing.Point(185, 14);
            this.btnPojistnikKorespAdresaNahledPSC.Name = "btnPojistnikKorespAdresaNahledPSC";
            this.btnPojistnikKorespAdresaNahledPSC.Size = new System.Drawing.Size(19, 24);
            this.btnPojistnikKorespAdresaNahledPSC.TabIndex = 3;
            this.btnPojistnikKorespAdresaNahledPSC.UseVisualStyleBackColor = true;
            this.btnPojistnikKorespAdresaNahledPSC.Click += new System.EventHandler(this.btnPojistnikKorespAdresaNahledPSC_Click);
            // txtPojistnikKorespAdresaMesto
            this.txtPojistnikKorespAdresaMesto.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "KORESP_ADRESA_MESTO", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPojistnikKorespAdresaMesto.Location = new System.Drawing.Point(8, 17);
            this.txtPojistnikKorespAdresaMesto.Name = "txtPojistnikKorespAdresaMesto";
            this.txtPojistnikKorespAdresaMesto.ReadOnly = true;
            this.txtPojistnikKorespAdresaMesto.Size = new System.Drawing.Size(171, 20);
            this.txtPojistnikKorespAdresaMesto.TabIndex = 0;
            this.txtPojistnikKorespAdresaMesto.TextChanged += new System.EventHandler(this.OnTextChangedFirstLetterToUpper);
            // groupBox38
            this.groupBox38.Controls.Add(this.txtPojistnikKorespAdresaUliceCP);
            this.groupBox38.Controls.Add(this.txtPojistnikKorespAdresaUlice);
            this.groupBox38.Location = new System.Drawing.Point(9, 65);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(239, 45);
            this.groupBox38.TabIndex = 4;
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "Ulice a č.p.:";
            // txtPojistnikKorespAdresaUliceCP
            this.txtPojistnikKorespAdresaUliceCP.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "KORESP_ADRESA_ULICE_CP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPojistnikKorespAdresaUliceCP.Location = new System.Drawing.Point(179, 17);
            this.txtPojistnikKorespAdresaUliceCP.Name = "txtPojistnikKorespAdresaUliceCP";
            this.txtPojistnikKorespAdresaUliceCP.Size = new System.Drawing.Size(49, 20);
            this.txtPojistnikKorespAdresaUliceCP.TabIndex = 1;
            // txtPojistnikKorespAdresaUlice
            this.txtPojistnikKorespAdresaUlice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "KORESP_ADRESA_ULICE", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPojistnikKorespAdresaUlice.Location = new System.Drawing.Point(9, 17);
            this.txtPojistnikKorespAdresaUlice.Name = "txtPojistnikKorespAdresaUlice";
            this.txtPojistnikKorespAdresaUlice.Size = new System.Drawing.Size(163, 20);
            this.txtPojistnikKorespAdresaUlice.TabIndex = 0;
            this.txtPojistnikKorespAdresaUlice.TextChanged += new System.EventHandler(this.OnTextChangedFirstLetterToUpper);
            // groupBox36
            this.groupBox36.Controls.Add(this.txtPojistnikKorespAdresaPrijmeni);
            this.groupBox36.Controls.Add(this.txtPojistnikKorespAdresaJmeno);
            this.groupBox36.Location = new System.Drawing.Point(92, 18);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(270, 45);
            this.groupBox36.TabIndex = 3;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "Jméno a příjmení:";
            // txtPojistnikKorespAdresaPrijmeni
            this.txtPojistnikKorespAdresaPrijmeni.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "KORESP_ADRESA_PRIJMENI", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPojistnikKorespAdresaPrijmeni.Location = new System.Drawing.Point(137, 16);
            this.txtPojistnikKorespAdresaPrijmeni.Name = "txtPojistnikKorespAdresaPrijmeni";
            this.txtPojistnikKorespAdresaPrijmeni.Size = new System.Drawing.Size(124, 20);
            this.txtPojistnikKorespAdresaPrijmeni.TabIndex = 1;
            this.txtPojistnikKorespAdresaPrijmeni.TextChanged += new System.EventHandler(this.OnTextChangedFirstLetterToUpper);
            // txtPojistnikKorespAdresaJmeno
            this.txtPojistnikKorespAdresaJmeno.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "KORESP_ADRESA_JMENO", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPojistnikKorespAdresaJmeno.Location = new System.Drawing.Point(9, 17);
            this.txtPojistnikKorespAdresaJmeno.Name = "txtPojistnikKorespAdresaJmeno";
            this.txtPojistnikKorespAdresaJmeno.Size = new System.Drawing.Size(122, 20);
            this.txtPojistnikKorespAdresaJmeno.TabIndex = 0;
            this.txtPojistnikKorespAdresaJmeno.TextChanged += new System.EventHandler(this.OnTextChangedFirstLetterToUpper);
            // groupBox35
            this.groupBox35.Controls.Add(this.txtPojistnikKorespAdresaTitul);
            this.groupBox35.Location = new System.Drawing.Point(9, 18);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(77, 45);
            this.groupBox35.TabIndex = 2;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "Titul:";
            // txtPojistnikKorespAdresaTitul
            this.txtPojistnikKorespAdresaTitul.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.objectDataView, "KORESP_ADRESA_TITUL", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPojistnikKorespAdresaTitul.Location = new System.Drawing.Point(9, 17);
            this.txtPojistnikKorespAdresaTitul.Name = "txtPojistnikKorespAdresaTitul";
            this.txtPojistnikKorespAdresaTitul.Size = new System.Drawing.Size(57, 20);
            this.txtPojistnikKorespAdresaTitul.TabIndex = 0;
            // cbKorespAdresaStejnaJakoPojistnik
            this.cbKorespAdresaStejnaJakoPojistnik.AutoSize = true;
            this.cbKorespAdresaStejnaJakoPojistnik.Location = new System.Drawing.Point(126, 0);
            this.cbKorespAdresaStejnaJakoPojistnik.Name = "cbKorespAdresaStejnaJakoPojistnik";
            this.cbKorespAdresaStejnaJakoPojistnik.Size = new System.Drawing.Size(122, 17);
        }
    }
}
