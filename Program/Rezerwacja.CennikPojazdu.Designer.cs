using DevComponents.DotNetBar;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using MySql.Data.MySqlClient;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Program
{
    partial class Rezerwacja
    {
        /// <summary>
        /// Sets the rate and deposit fields and window, then ends initialization and resumes layout
        /// for every control.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rezerwacja));
            //
            // nrCenaBruttoDoba
            //
            nrCenaBruttoDoba.Size = new System.Drawing.Size(71, 20);
            nrCenaBruttoDoba.TabIndex = 161;
            nrCenaBruttoDoba.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nrCenaBruttoDoba.ValueChanged += new System.EventHandler(this.nrCenaBruttoDoba_ValueChanged);
            //
            // textPojOpis
            //
            this.textPojOpis.BackColor = System.Drawing.Color.Azure;
            this.textPojOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textPojOpis.Location = new System.Drawing.Point(232, 36);
            this.textPojOpis.Multiline = true;
            this.textPojOpis.Name = "textPojOpis";
            this.textPojOpis.ReadOnly = true;
            this.textPojOpis.Size = new System.Drawing.Size(348, 120);
            this.textPojOpis.TabIndex = 150;
            // 
            // nrCenaNettoGodzina
            //
            this.nrCenaNettoGodzina.DecimalPlaces = 2;
            this.nrCenaNettoGodzina.Location = new System.Drawing.Point(73, 60);
            this.nrCenaNettoGodzina.Maximum = new decimal(new int[]{999999999, 0, 0, 0});
            this.nrCenaNettoGodzina.Name = "nrCenaNettoGodzina";
            this.nrCenaNettoGodzina.Size = new System.Drawing.Size(71, 20);
            this.nrCenaNettoGodzina.TabIndex = 166;
            this.nrCenaNettoGodzina.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrCenaNettoGodzina.ValueChanged += new System.EventHandler(this.nrCenaNettoGodzina_ValueChanged);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(3, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 169;
            this.label3.Text = "1 godzina:";
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(3, 39);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(43, 13);
            this.label22.TabIndex = 168;
            this.label22.Text = "1 doba:";
            //
            // tpOpis
            //
            this.tpOpis.AutoSize = true;
            this.tpOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tpOpis.ForeColor = System.Drawing.Color.Navy;
            this.tpOpis.Location = new System.Drawing.Point(231, 24);
            this.tpOpis.Name = "tpOpis";
            this.tpOpis.Size = new System.Drawing.Size(31, 13);
            this.tpOpis.TabIndex = 159;
            this.tpOpis.Text = "Opis:";
            //
            // nrKaucjaDoba
            //
            this.nrKaucjaDoba.DecimalPlaces = 2;
            this.nrKaucjaDoba.Location = new System.Drawing.Point(73, 4);
            this.nrKaucjaDoba.Maximum = new decimal(new int[]{999999999, 0, 0, 0});
            this.nrKaucjaDoba.Name = "nrKaucjaDoba";
            this.nrKaucjaDoba.Size = new System.Drawing.Size(71, 20);
            this.nrKaucjaDoba.TabIndex = 162;
            this.nrKaucjaDoba.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrKaucjaDoba.ValueChanged += new System.EventHandler(this.nrKaucjaDoba_ValueChanged);
            //
            // nrCenaBruttoGodzina
            //
            this.nrCenaBruttoGodzina.DecimalPlaces = 2;
            this.nrCenaBruttoGodzina.Location = new System.Drawing.Point(150, 60);
            this.nrCenaBruttoGodzina.Maximum = new decimal(new int[]{999999999, 0, 0, 0});
            this.nrCenaBruttoGodzina.Name = "nrCenaBruttoGodzina";
            this.nrCenaBruttoGodzina.Size = new System.Drawing.Size(71, 20);
            this.nrCenaBruttoGodzina.TabIndex = 167;
            this.nrCenaBruttoGodzina.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nrCenaBruttoGodzina.ValueChanged += new System.EventHandler(this.nrCenaBruttoGodzina_ValueChanged);
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.Location = new System.Drawing.Point(147, 24);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 13);
            this.label24.TabIndex = 163;
            this.label24.Text = "Cena brutto:";
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(70, 24);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(62, 13);
            this.label23.TabIndex = 164;
            this.label23.Text = "Cena netto:";
            //
            // Rezerwacja
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(217, 231, 247);
            this.ClientSize = new System.Drawing.Size(984, 701);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 736);
            this.Name = "Rezerwacja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rezerwacja";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Rezerwacja_FormClosed);
            this.Load += new System.EventHandler(this.Rezerwacja_Load);
            this.ResizeEnd += new System.EventHandler(this.Rezerwacja_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Rezerwacja_KeyDown);
            this.Resize += new System.EventHandler(this.Rezerwacja_Resize);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNaglowek)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcAddPracownik)).EndInit();
            this.panel3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcPowiadomieniaZwrot)).EndInit();
            this.panelZapisz.ResumeLayout(false);
            this.panelZapisz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcPowiadomieniaWyd)).EndInit();
            this.gbCeny.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrWartoscBruttoPoRazem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrDoZaplaty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrWartoscNettoPoRazem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrWartoscBruttoPo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaNetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaBruttoPo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrWartoscNetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrRabat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrWartoscNettoPo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrWartoscBrutto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaNettoPo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaBrutto)).EndInit();
            this.gbPodsumowanie.ResumeLayout(false);
            this.gbPodsumowanie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcKaucja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcZadatek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrKaucja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrZadatek)).EndInit();
            this.gbPaliwo.ResumeLayout(false);
            this.gbPaliwo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpZbiornikPrzed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPaliwoDoZaplaty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPaliwoCena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPaliwoZuzyte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpZbiornikPo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcModbioruAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcMwydaniaAdd)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcDoPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcDoMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcOdPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcOdMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrDni)).EndInit();
            this.gbLimity.ResumeLayout(false);
            this.gbLimity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrLimitPonad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPojPrzebiegRoznica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrLimitDoZaplaty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPojPrzebiegStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPojPrzebiegStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrLimitDzienny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrLimitSuma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrLimitCenaNetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrLimitCenaBrutto)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown30)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.panelZapisz2.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWyposazenie)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.panelWyposazenie.ResumeLayout(false);
            this.panelWyposazenie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrWartoscBruttoPoWyposazenie)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTowary)).EndInit();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nrTowaryWartosc)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.panelDodatkowePojazd.ResumeLayout(false);
            this.panelDodatkowePojazd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCenyKh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFifo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrUslugi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrTowary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaNettoMiesiac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaBruttoMiesiac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaNettoDoba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaBruttoDoba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaNettoGodzina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrKaucjaDoba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrCenaBruttoGodzina)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
