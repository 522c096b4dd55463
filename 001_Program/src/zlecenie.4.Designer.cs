namespace Program
{
    partial class Zlecenie
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Zlecenie));
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(775, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Status:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(775, 31);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 13);
            this.label15.TabIndex = 14;
            this.label15.Text = "Typ zlec.:";
            // 
            // pcSMSzlec
            // 
            this.pcSMSzlec.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcSMSzlec.Image = global::Program.Properties.Resources.sms1;
            this.pcSMSzlec.Location = new System.Drawing.Point(965, 4);
            this.pcSMSzlec.Name = "pcSMSzlec";
            this.pcSMSzlec.Size = new System.Drawing.Size(23, 21);
            this.pcSMSzlec.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcSMSzlec.TabIndex = 15;
            this.pcSMSzlec.TabStop = false;
            this.toolTip2.SetToolTip(this.pcSMSzlec, "Wysyła SMS z informacją o zleceniu");
            this.pcSMSzlec.Click += new System.EventHandler(this.pcSMSzlec_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label44.ForeColor = System.Drawing.Color.Navy;
            this.label44.Location = new System.Drawing.Point(775, 56);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(56, 13);
            this.label44.TabIndex = 18;
            this.label44.Text = "Podtyp zl.:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(775, 82);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 13);
            this.label16.TabIndex = 16;
            this.label16.Text = "Stanowisko:";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.edytujTowarToolStripMenuItem,
            this.ruchTowaruSprzedażToolStripMenuItem,
            this.historiaCenToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(199, 70);
            // 
            // edytujTowarToolStripMenuItem
            // 
            this.edytujTowarToolStripMenuItem.Name = "edytujTowarToolStripMenuItem";
            this.edytujTowarToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.edytujTowarToolStripMenuItem.Text = "Edytuj towar";
            this.edytujTowarToolStripMenuItem.Click += new System.EventHandler(this.edytujTowarToolStripMenuItem_Click);
            // 
            // ruchTowaruSprzedażToolStripMenuItem
            // 
            this.ruchTowaruSprzedażToolStripMenuItem.Name = "ruchTowaruSprzedażToolStripMenuItem";
            this.ruchTowaruSprzedażToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.ruchTowaruSprzedażToolStripMenuItem.Text = "Ruch towaru - Sprzedaż";
            this.ruchTowaruSprzedażToolStripMenuItem.Click += new System.EventHandler(this.ruchTowaruSprzedażToolStripMenuItem_Click);
            // 
            // historiaCenToolStripMenuItem
            // 
            this.historiaCenToolStripMenuItem.Name = "historiaCenToolStripMenuItem";
            this.historiaCenToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.historiaCenToolStripMenuItem.Text = "Historia cen";
            this.historiaCenToolStripMenuItem.Click += new System.EventHandler(this.historiaCenToolStripMenuItem_Click);
            // 
            // contextMenuStrip3
            // 
            this.contextMenuStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sprzedażzakupKlientaToolStripMenuItem});
            this.contextMenuStrip3.Name = "contextMenuStrip3";
            this.contextMenuStrip3.Size = new System.Drawing.Size(195, 26);
            // 
            // sprzedażzakupKlientaToolStripMenuItem
            // 
            this.sprzedażzakupKlientaToolStripMenuItem.Name = "sprzedażzakupKlientaToolStripMenuItem";
            this.sprzedażzakupKlientaToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.sprzedażzakupKlientaToolStripMenuItem.Text = "Sprzedaż/zakup klienta";
            this.sprzedażzakupKlientaToolStripMenuItem.Click += new System.EventHandler(this.sprzedażzakupKlientaToolStripMenuItem_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Zlecenie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(231)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(1004, 691);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1020, 730);
            this.Name = "Zlecenie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zlecenie";
            this.Activated += new System.EventHandler(this.Zlecenie_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Zlecenie_FormClosed);
            this.Load += new System.EventHandler(this.Zlecenie_Load);
            this.Shown += new System.EventHandler(this.Zlecenie_Shown);
            this.ResizeEnd += new System.EventHandler(this.Zlecenie_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Zlecenie_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.gbMenadzer.ResumeLayout(false);
            this.gbMenadzer.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstynkt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTowary)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcInstynkt)).EndInit();
            this.panelKodKreskowy.ResumeLayout(false);
            this.panelKodKreskowy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrKodKreskowyIlosc)).EndInit();
            this.tabPage18.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterialy)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabControl7.ResumeLayout(false);
            this.tabPage27.ResumeLayout(false);
            this.tabPage27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrMechGBSuma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech1GP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMechGPSuma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech1GB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech2GP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech2GB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech3GP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech3GB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech4GP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech4GB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech5GP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech5GB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech5Stawka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech1Stawka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech4Stawka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech2Stawka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech3Stawka)).EndInit();
            this.tabPage28.ResumeLayout(false);
            this.tabPage28.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrMechSztSuma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech1KG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMechKGsuma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech1Szt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech2KG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech2Szt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech3KG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech3Szt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech4KG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech4Szt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech5KG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrMech5Szt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrmech5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrmech4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrmech3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrmech2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrmech1)).EndInit();
            this.tabPage11.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFoto)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabPage23.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZastepcze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZastepczeTerminy)).EndInit();
            this.tabPage24.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaZadan)).EndInit();
            this.panel14.ResumeLayout(false);
            this.tabPage26.ResumeLayout(false);
            this.tabPage26.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl5.ResumeLayout(false);
            this.tabPage16.ResumeLayout(false);
            this.tabPage16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcPowiadomienieNP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDzisOc)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOponyMale)).EndInit();
            this.tabControl6.ResumeLayout(false);
            this.tabPage19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterialyPodglad)).EndInit();
            this.tabPage20.ResumeLayout(false);
            this.tabPage20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZamowienia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNaglowek)).EndInit();
            this.tabControl4.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcTelKartotekaKh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcSMSszybkiKh)).EndInit();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrUslugi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFifo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrTowary)).EndInit();
            this.tabPage21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCenyKh)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcPowiadomienia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcAddKalendarz)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEmail)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcPrzeniesMechanika)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTelPoprzedniaWizyta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTelKartoteka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcSMSszybki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEmailPoprzedniaWizyta)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrDniPlus)).EndInit();
            this.tabPage22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVat)).EndInit();
            this.tabPage25.ResumeLayout(false);
            this.tabPage25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcTrasaZnajdzWspolrzedne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrTrasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTrasaPrzepiszProwadzacy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTrasaPrzepiszOdbiorce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcSMSzlec)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
