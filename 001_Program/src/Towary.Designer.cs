namespace Program
{
    partial class Towary
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.DataGridView dgvKH;
        private System.Windows.Forms.Button btSynchronizuj;
        private System.Data.SqlClient.SqlConnection polaczenie;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
