/*
 * Each test builds a throwaway folder with fixed athlete and jump files, makes it the current
 * directory, and drives a real frmWelratix against it, then restores the previous directory and
 * deletes the folder. The current directory is shared by the whole process, so parallel test runs
 * are switched off and every test needs its own folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zalrevik.Tests
{
    // Ogni test lavora in una cartella nuova con i propri atleti.txt e salti.txt.
    // A01 ha media 200 esatta, A02 nessun salto, A03 media 199 (399 / 2).
    public class frmWelratixTest : IDisposable
    {
        /// <summary>
        /// The directory is captured before the constructor changes it, so Dispose has something to
        /// restore.
        /// </summary>
        private readonly string cartellaPrima = Directory.GetCurrentDirectory();
        private readonly string cartella = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public frmWelratixTest()
        {
            Directory.CreateDirectory(cartella);
            File.WriteAllLines(Path.Combine(cartella, "atleti.txt"), new[] { "A01 Rossi Mario ITA", "A02 Bianchi Luca ITA", "A03 Verdi Anna ITA" });
            File.WriteAllLines(Path.Combine(cartella, "salti.txt"), new[] { "1 190 A01", "2 210 A01", "3 200 A03", "4 199 A03" });
            // The current directory is switched only after both files exist, so relative names
            // such as superato.txt resolve inside this folder.
            Directory.SetCurrentDirectory(cartella);
        }

        public void Dispose()
        {
            // The old directory is restored before the delete, so the folder being removed is no
            // longer the process's working directory.
            Directory.SetCurrentDirectory(cartellaPrima);
            Directory.Delete(cartella, true);
        }

        [Fact]
        public void avvioRiempieEntrambeLeGriglie()
        {
            using (frmWelratix frm = new frmWelratix())
            {
                frm.Show();
                // The Controls indexer looks a child up by its Name, so a renamed grid makes this
                // cast fail on null.
                DataGridView dgvAtleti = (DataGridView)frm.Controls["dgvAtleti"];
                DataGridView dgvSalti = (DataGridView)frm.Controls["dgvSalti"];
                Assert.Equal("Cod_Atleta", dgvAtleti.Columns[0].HeaderText);
                Assert.Equal("Nazione", dgvAtleti.Columns[3].HeaderText);
                Assert.Equal("Verdi", dgvAtleti.Rows[2].Cells[1].Value);
                Assert.Equal("ITA", dgvAtleti.Rows[2].Cells[3].Value);
                Assert.Equal("Cod_Atleta", dgvSalti.Columns[2].HeaderText);
                // Cells hold strings, so the expected value is "199", not the number 199.
                Assert.Equal("199", dgvSalti.Rows[3].Cells[1].Value);
                Assert.Equal("A03", dgvSalti.Rows[3].Cells[2].Value);
            }
        }

        [Fact]
        public void bottoneDivideGliAtletiSuiDueFile()
        {
            using (frmWelratix frm = new frmWelratix())
            using (Timer chiudiMessaggio = new Timer { Interval = 200 })
            {
                frm.Show();
                chiudiMessaggio.Tick += (s, e) =>
                {
                    // Each tick closes the first open form that is not frm and then stops, one
                    // form per tick.
                    foreach (Form aperta in Application.OpenForms)
                        if (aperta != frm)
                        {
                            aperta.Close();
                            return;
                        }
                };
                chiudiMessaggio.Start();
                ((Button)frm.Controls["btnWelratix"]).PerformClick();
                // un secondo clic riscrive i file, non aggiunge di nuovo le stesse righe
                ((Button)frm.Controls["btnWelratix"]).PerformClick();
                // A01 averages 200 and lands in superato.txt, while A03 averages 199 and lands in
                // esclusi.txt. A02 has no jumps, so it appears in neither file.
                Assert.Equal(new[] { "A01 Rossi Mario 200" }, File.ReadAllLines("superato.txt"));
                Assert.Equal(new[] { "A03 Verdi Anna 199" }, File.ReadAllLines("esclusi.txt"));
            }
        }
    }
}
