/*
 * Windows form that shows the athletes and jumps files in two grids on load. On a button click it
 * passes the file names and the athlete count to clsWelratix, which builds the two split files.
 * The file names are relative, so they resolve against the process's working directory.
 */
using System;
using System.Windows.Forms;
using System.IO;
namespace Zalrevik
{
    public partial class frmWelratix: Form
    {
        private int nAtl;
        private int nSalti;
        public frmWelratix()
        {
            InitializeComponent();
        }

        private void frmWelratix_Load(object sender, EventArgs e)
        {
            impostaDgv(dgvAtleti, 4, "Cod_Atleta Cognome Nome Nazione");
            // The returned line count sizes the arrays in clsWelratix, so atleti.txt should keep
            // the same number of lines between load and click.
            nAtl = caricaDaFile(dgvAtleti, 4, "atleti.txt");
            impostaDgv(dgvSalti, 3, "Progr Salto Cod_Atleta");
            nSalti = caricaDaFile(dgvSalti, 3, "salti.txt");
        }
        private void impostaDgv(DataGridView dgv, int nCampi, string campi)
        {
            string[] tit= new string[nCampi];
            dgv.ColumnCount = nCampi;
            // campi must hold at least nCampi space-separated names.
            tit = campi.Split(' ');
            for (int i = 0; i < nCampi; i++)
                dgv.Columns[i].HeaderText = tit[i];
            dgv.RowHeadersVisible = false;
            dgv.AutoResizeColumns();
        }

        private int caricaDaFile(DataGridView dgv, int nCampi, string nf)
        {
            StreamReader filetxt = new StreamReader(nf);
            string rigaRitorno;
            string[] dato = new string[nCampi];
            int ctr = 0;
            dgv.Rows.Clear();
            while (filetxt.Peek() != -1)
            {
                rigaRitorno = filetxt.ReadLine();
                // Each line must split into at least nCampi fields, or caricaRiga throws
                // IndexOutOfRangeException.
                dato = rigaRitorno.Split(' ');
                caricaRiga(dgv, dato, ctr, nCampi);
                ctr = ctr + 1;
            }
            filetxt.Close();
            dgv.ClearSelection();
            return ctr;
        }
        private void caricaRiga(DataGridView dgv, string[] dato, int nRiga, int nCampi)
        {
            // Rows were cleared in caricaDaFile, so the new row's index equals nRiga.
            dgv.Rows.Add();
            for (int i = 0; i < nCampi; i++)
                dgv.Rows[nRiga].Cells[i].Value = dato[i];
        }

        private void btnWelratix_Click(object sender, EventArgs e)
        {
            clsWelratix.calcolaMediaeMettoFile("atleti.txt", "salti.txt", "superato.txt","esclusi.txt",nAtl,nSalti);
        }
    }
}
