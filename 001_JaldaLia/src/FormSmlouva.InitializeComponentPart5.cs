/*
 * Binds nine "other equipment" text boxes to the data view, sets the form's fixed size and events,
 * then ends initialization and resumes the suspended layouts.
 */
using System.Drawing;
using System.Windows.Forms;
using JaldaLia.Common;

namespace JaldaLia
{
    public partial class FormSmlouva : FormBase
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSmlouva));
            //
            // tabVybavaSkupina3
            //
            tabVybavaSkupina3.Size = new Size(487, 398);
            tabVybavaSkupina3.TabIndex = 2;
            tabVybavaSkupina3.Text = "Jiná výbava";
            tabVybavaSkupina3.UseVisualStyleBackColor = true;
            //
            // txtVybavaJina9
            //
            txtVybavaJina9.DataBindings.Add(new Binding("Text", objectDataView, "VYBAVA_JINA_9", true, DataSourceUpdateMode.OnPropertyChanged));
            txtVybavaJina9.Location = new Point(124, 237);
            txtVybavaJina9.Name = "txtVybavaJina9";
            txtVybavaJina9.Size = new Size(232, 20);
            txtVybavaJina9.TabIndex = 17;
            //
            // label14
            //
            label14.AutoSize = true;
            label14.Location = new Point(98, 240);
            label14.Name = "label14";
            label14.Size = new Size(16, 13);
            label14.TabIndex = 16;
            label14.Text = "9.";
            //
            // txtVybavaJina8
            //
            txtVybavaJina8.DataBindings.Add(new Binding("Text", objectDataView, "VYBAVA_JINA_8", true, DataSourceUpdateMode.OnPropertyChanged));
            txtVybavaJina8.Location = new Point(124, 210);
            txtVybavaJina8.Name = "txtVybavaJina8";
            txtVybavaJina8.Size = new Size(232, 20);
            txtVybavaJina8.TabIndex = 15;
            //
            // label13
            //
            label13.AutoSize = true;
            label13.Location = new Point(98, 213);
            label13.Name = "label13";
            label13.Size = new Size(16, 13);
            label13.TabIndex = 14;
            label13.Text = "8.";
            //
            // txtVybavaJina7
            //
            txtVybavaJina7.DataBindings.Add(new Binding("Text", objectDataView, "VYBAVA_JINA_7", true, DataSourceUpdateMode.OnPropertyChanged));
            txtVybavaJina7.Location = new Point(124, 183);
            txtVybavaJina7.Name = "txtVybavaJina7";
            txtVybavaJina7.Size = new Size(232, 20);
            txtVybavaJina7.TabIndex = 13;
            //
            // label12
            //
            label12.AutoSize = true;
            label12.Location = new Point(98, 186);
            label12.Name = "label12";
            label12.Size = new Size(16, 13);
            label12.TabIndex = 12;
            label12.Text = "7.";
            //
            // txtVybavaJina6
            //
            txtVybavaJina6.DataBindings.Add(new Binding("Text", objectDataView, "VYBAVA_JINA_6", true, DataSourceUpdateMode.OnPropertyChanged));
            txtVybavaJina6.Location = new Point(124, 156);
            txtVybavaJina6.Name = "txtVybavaJina6";
            txtVybavaJina6.Size = new Size(232, 20);
            txtVybavaJina6.TabIndex = 11;
            //
            // label11
            //
            label11.AutoSize = true;
            label11.Location = new Point(98, 159);
            label11.Name = "label11";
            label11.Size = new Size(16, 13);
            label11.TabIndex = 10;
            label11.Text = "6.";
            //
            // txtVybavaJina5
            //
            txtVybavaJina5.DataBindings.Add(new Binding("Text", objectDataView, "VYBAVA_JINA_5", true, DataSourceUpdateMode.OnPropertyChanged));
            txtVybavaJina5.Location = new Point(124, 129);
            txtVybavaJina5.Name = "txtVybavaJina5";
            txtVybavaJina5.Size = new Size(232, 20);
            txtVybavaJina5.TabIndex = 9;
            //
            // label10
            //
            label10.AutoSize = true;
            label10.Location = new Point(98, 132);
            label10.Name = "label10";
            label10.Size = new Size(16, 13);
            label10.TabIndex = 8;
            label10.Text = "5.";
            //
            // txtVybavaJina4
            //
            txtVybavaJina4.DataBindings.Add(new Binding("Text", objectDataView, "VYBAVA_JINA_4", true, DataSourceUpdateMode.OnPropertyChanged));
            txtVybavaJina4.Location = new Point(124, 102);
            txtVybavaJina4.Name = "txtVybavaJina4";
            txtVybavaJina4.Size = new Size(232, 20);
            txtVybavaJina4.TabIndex = 7;
            //
            // label9
            //
            label9.AutoSize = true;
            label9.Location = new Point(98, 105);
            label9.Name = "label9";
            label9.Size = new Size(16, 13);
            label9.TabIndex = 6;
            label9.Text = "4.";
            //
            // txtVybavaJina3
            //
            txtVybavaJina3.DataBindings.Add(new Binding("Text", objectDataView, "VYBAVA_JINA_3", true, DataSourceUpdateMode.OnPropertyChanged));
            txtVybavaJina3.Location = new Point(124, 75);
            txtVybavaJina3.Name = "txtVybavaJina3";
            txtVybavaJina3.Size = new Size(232, 20);
            txtVybavaJina3.TabIndex = 5;
            //
            // label8
            //
            label8.AutoSize = true;
            label8.Location = new Point(98, 78);
            label8.Name = "label8";
            label8.Size = new Size(16, 13);
            label8.TabIndex = 4;
            label8.Text = "3.";
            //
            // txtVybavaJina2
            //
            txtVybavaJina2.DataBindings.Add(new Binding("Text", objectDataView, "VYBAVA_JINA_2", true, DataSourceUpdateMode.OnPropertyChanged));
            txtVybavaJina2.Location = new Point(124, 48);
            txtVybavaJina2.Name = "txtVybavaJina2";
            txtVybavaJina2.Size = new Size(232, 20);
            txtVybavaJina2.TabIndex = 3;
            //
            // label7
            //
            label7.AutoSize = true;
            label7.Location = new Point(98, 51);
            label7.Name = "label7";
            label7.Size = new Size(16, 13);
            label7.TabIndex = 2;
            label7.Text = "2.";
            //
            // txtVybavaJina1
            //
            txtVybavaJina1.DataBindings.Add(new Binding("Text", objectDataView, "VYBAVA_JINA_1", true, DataSourceUpdateMode.OnPropertyChanged));
            txtVybavaJina1.Location = new Point(124, 21);
            txtVybavaJina1.Name = "txtVybavaJina1";
            txtVybavaJina1.Size = new Size(232, 20);
            txtVybavaJina1.TabIndex = 1;
            //
            // label6
            //
            label6.AutoSize = true;
            label6.Location = new Point(98, 24);
            label6.Name = "label6";
            label6.Size = new Size(16, 13);
            label6.TabIndex = 0;
            label6.Text = "1.";
            // 
            // infoProvider
            // 
            infoProvider.ContainerControl = this;
            infoProvider.Icon = (Icon)resources.GetObject("infoProvider.Icon");
            // 
            // FormSmlouva
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(844, 516);
            Controls.Add(gbVybraneUdaje);
            Controls.Add(tcSmluvniData);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MaximumSize = new Size(860, 555);
            MinimumSize = new Size(860, 555);
            Name = "FormSmlouva";
            Text = "Smluvní data";
            FormClosed += FormSmluvni_FormClosed;
            Load += FormSmlouva_Load;
            VisibleChanged += FormSmlouva_VisibleChanged;
            ((System.ComponentModel.ISupportInitialize)objectDataProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)objectDataView).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            gbVybraneUdaje.ResumeLayout(false);
            gbVybraneUdaje.PerformLayout();
            tcSmluvniData.ResumeLayout(false);
            tabSmlouva.ResumeLayout(false);
            gbKoopVybava.ResumeLayout(false);
            gbKoopVybava.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            gbCsobPojZajem.ResumeLayout(false);
            gbCsobPojZajem.PerformLayout();
            gbCisloSmlouvy.ResumeLayout(false);
            gbCisloSmlouvy.PerformLayout();
            groupBox15.ResumeLayout(false);
            groupBox15.PerformLayout();
            groupBox14.ResumeLayout(false);
            groupBox13.ResumeLayout(false);
            groupBox12.ResumeLayout(false);
            groupBox11.ResumeLayout(false);
            groupBox11.PerformLayout();
            groupBox10.ResumeLayout(false);
            groupBox10.PerformLayout();
            groupBox9.ResumeLayout(false);
            groupBox5.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            tabPojistnik.ResumeLayout(false);
            gbVztahPojistnika.ResumeLayout(false);
            gbVztahPojistnika.PerformLayout();
            gbKorespondencniAdresa.ResumeLayout(false);
            gbKorespondencniAdresa.PerformLayout();
            groupBox41.ResumeLayout(false);
            groupBox41.PerformLayout();
            groupBox40.ResumeLayout(false);
            groupBox40.PerformLayout();
            gbPojistnikKorespAdresaMesto.ResumeLayout(false);
            gbPojistnikKorespAdresaMesto.PerformLayout();
            groupBox38.ResumeLayout(false);
            groupBox38.PerformLayout();
            groupBox36.ResumeLayout(false);
            groupBox36.PerformLayout();
            groupBox35.ResumeLayout(false);
            groupBox35.PerformLayout();
            groupBox34.ResumeLayout(false);
            groupBox34.PerformLayout();
            groupBox33.ResumeLayout(false);
            groupBox33.PerformLayout();
            groupBox29.ResumeLayout(false);
            groupBox29.PerformLayout();
            groupBox28.ResumeLayout(false);
            groupBox28.PerformLayout();
            gbCisloOp.ResumeLayout(false);
            gbCisloOp.PerformLayout();
            groupBox26.ResumeLayout(false);
            groupBox25.ResumeLayout(false);
            groupBox25.PerformLayout();
            gbPojistnikAdresaMesto.ResumeLayout(false);
            gbPojistnikAdresaMesto.PerformLayout();
            groupBox23.ResumeLayout(false);
            groupBox23.PerformLayout();
            groupBox22.ResumeLayout(false);
            groupBox22.PerformLayout();
            groupBox21.ResumeLayout(false);
            groupBox21.PerformLayout();
            groupBox20.ResumeLayout(false);
            groupBox20.PerformLayout();
            groupBox19.ResumeLayout(false);
            groupBox19.PerformLayout();
            groupBox18.ResumeLayout(false);
            groupBox18.PerformLayout();
            groupBox17.ResumeLayout(false);
            groupBox17.PerformLayout();
            gbRodneCislo.ResumeLayout(false);
            gbRodneCislo.PerformLayout();
            gbPojistnikDatumNarozeniCizince.ResumeLayout(false);
            tabVlastnik.ResumeLayout(false);
            tabVlastnik.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox8.ResumeLayout(false);
            gbVlastnikCizinecDatumNar.ResumeLayout(false);
            groupBox53.ResumeLayout(false);
            groupBox53.PerformLayout();
            groupBox49.ResumeLayout(false);
            groupBox50.ResumeLayout(false);
            groupBox50.PerformLayout();
            groupBox51.ResumeLayout(false);
            groupBox51.PerformLayout();
            groupBox52.ResumeLayout(false);
            groupBox52.PerformLayout();
            groupBox46.ResumeLayout(false);
            groupBox46.PerformLayout();
            groupBox47.ResumeLayout(false);
            groupBox47.PerformLayout();
            groupBox48.ResumeLayout(false);
            groupBox48.PerformLayout();
            groupBox42.ResumeLayout(false);
            groupBox42.PerformLayout();
            groupBox44.ResumeLayout(false);
            groupBox44.PerformLayout();
            groupBox45.ResumeLayout(false);
            groupBox45.PerformLayout();
            gbVlastnikRodneCislo.ResumeLayout(false);
            gbVlastnikRodneCislo.PerformLayout();
            tabDrzitel.ResumeLayout(false);
            tabDrzitel.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            gbDrzitelDatumNarozeni.ResumeLayout(false);
            gbDrzitelRodneCislo.ResumeLayout(false);
            gbDrzitelRodneCislo.PerformLayout();
            gbDrzitelIcRc.ResumeLayout(false);
            groupBox62.ResumeLayout(false);
            groupBox62.PerformLayout();
            groupBox63.ResumeLayout(false);
            groupBox64.ResumeLayout(false);
            groupBox64.PerformLayout();
            groupBox65.ResumeLayout(false);
            groupBox65.PerformLayout();
            groupBox66.ResumeLayout(false);
            groupBox66.PerformLayout();
            groupBox67.ResumeLayout(false);
            groupBox67.PerformLayout();
            groupBox68.ResumeLayout(false);
            groupBox68.PerformLayout();
            groupBox69.ResumeLayout(false);
            groupBox69.PerformLayout();
            groupBox70.ResumeLayout(false);
            groupBox70.PerformLayout();
            groupBox72.ResumeLayout(false);
            groupBox72.PerformLayout();
            groupBox73.ResumeLayout(false);
            groupBox73.PerformLayout();
            tabVybava.ResumeLayout(false);
            tabVybava.PerformLayout();
            tcVybava.ResumeLayout(false);
            tabVybavaSkupina1.ResumeLayout(false);
            tabVybavaSkupina1.PerformLayout();
            tabVybavaSkupina2.ResumeLayout(false);
            tabVybavaSkupina2.PerformLayout();
            tabVybavaSkupina3.ResumeLayout(false);
            tabVybavaSkupina3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)infoProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
