/*
 * Computes each athlete's average jump from two space-separated text files and splits the athletes
 * into two output files by that average. calcolaMediaeMettoFile reads the athletes file and the
 * jumps file together in a single pass, so both must be sorted ascending by athlete code. It keeps
 * per-athlete totals and counts in arrays indexed by the athlete's line position. It then hands
 * these arrays to controllaPerCaricamento, which rereads the athletes file in the same order,
 * recreates both output files and appends one line per athlete through the two insert methods.
 */
using System;
using System.Windows.Forms;
using System.IO;


namespace Zalrevik
{
    class clsWelratix
    {
        /// <summary>
        /// Jump lines are split into progressive, value and athlete code, and athlete lines begin
        /// with the code. For athlete A01 with jumps 210 and 195, ctr1 ends at 405 and ctr2 at 2.
        /// </summary>
        internal static void calcolaMediaeMettoFile(string atl, string sal, string sup, string esc, int nAtl, int nSalti)
        {
            bool trovato=false;
            string[] dato = new string[4];
            string[] dato2 = new string[3];
            string rigaRitorno;
            // Holds the jump line that ended the previous athlete's scan, so that line is reread
            // for the next athlete instead of being lost.
            string rigaSospesa = null;
            int[] contaMedie = new int[nAtl];
            int[] numeroAtlSalti = new int[nAtl];
            int quantita=0;
            int ctr1 = 0;
            int ctr2 = 0;
            StreamReader filetxt = new StreamReader(sal);
            StreamReader filetxt2 = new StreamReader(atl);

            while (filetxt2.Peek() != -1)
            {
                rigaRitorno = filetxt2.ReadLine();
                dato = rigaRitorno.Split(' ');
                ctr1 = 0;
                ctr2 = 0;
                trovato = false;
                while ((rigaSospesa != null || filetxt.Peek() != -1) && trovato==false)
                {
                    if (rigaSospesa != null)
                    {
                        rigaRitorno = rigaSospesa;
                        rigaSospesa = null;
                    }
                    else
                        rigaRitorno = filetxt.ReadLine();
                    dato2 = rigaRitorno.Split(' ');
                    if (dato2[2] == dato[0])
                    {
                        ctr1 += Convert.ToInt32(dato2[1]);
                        ctr2 = ctr2 + 1;
                    }
                    else
                    {
                        
                        // A jump whose code sorts after the current athlete stops the scan and is
                        // kept for later. A jump whose code sorts before it matches no later
                        // athlete and is skipped.
                        if (string.Compare(dato2[2], dato[0]) > 0)//CONTROLLIAMO SE l'ultima parole in ordne alfabetico -- SE STRING INF è PIU NELL'ALFABETO l'ultima parola rispetto alla seconda allora la funzione ritorna val maggiore di 0
                        {
                            trovato = true;
                            rigaSospesa = rigaRitorno;
                        }
                        
                    }
                }
                // An athlete with no jumps gets a count of 0, and controllaPerCaricamento uses
                // that count to leave the athlete out of both files.
                contaMedie[quantita] = ctr1;
                numeroAtlSalti[quantita] = ctr2;
                quantita++;
            }
            filetxt.Close();
            filetxt2.Close();
            Zalrevik.clsWelratix.controllaPerCaricamento(atl, sup, esc, contaMedie, numeroAtlSalti, nAtl);
        }
        private static void controllaPerCaricamento(string atl, string sup, string esc, int[] tot, int[] nSalAtl, int nAtl)
        {
            int[] medie = new int[nAtl];
            StreamReader filetxt = new StreamReader(atl);
            string rigaRitorno;
            string[] dato = new string[4];
            int contaSalAtl = 0;
            // Both outputs are cleared first because the insert methods open them in append mode.
            File.Delete(sup);
            File.Delete(esc);
            while (filetxt.Peek() != -1)
            {
                rigaRitorno = filetxt.ReadLine();
                dato = rigaRitorno.Split(' ');
                if (nSalAtl[contaSalAtl]!=0)
                {
                    // Integer division truncates, so 405 over 2 gives 202, which is at least 200
                    // and goes to the sup file.
                    medie[contaSalAtl] = tot[contaSalAtl] / nSalAtl[contaSalAtl];
                    if (medie[contaSalAtl] >= 200)
                    {
                        Zalrevik.clsWelratix.inserisciAtlSuperato(dato, sup, medie, contaSalAtl);
                    }
                    else
                    {
                        if (medie[contaSalAtl] < 200)
                        {
                            Zalrevik.clsWelratix.inserisciAtlEscluso(dato, esc, medie, contaSalAtl);

                        }
                    }
                }
                contaSalAtl++;
            }
            MessageBox.Show("CARICAMENTO EFFETTUATO SUI FILE!");
        }
        private static void inserisciAtlEscluso(string[] dato, string esc, int[] medie, int i)
        {
            // The nation field, dato[3], is not written, so the line holds code, surname, name and
            // average.
            string img = dato[0]+" "+dato[1]+" "+dato[2]+" "+medie[i];
            StreamWriter filetxt = new StreamWriter(esc, true);
            filetxt.WriteLine(img);
            filetxt.Flush();
            filetxt.Close();
        }

        private static void inserisciAtlSuperato(string[] dato, string sup, int[] medie, int i)
        {
            string img = dato[0] + " " + dato[1] + " " + dato[2] + " " + medie[i];
            StreamWriter filetxt = new StreamWriter(sup, true);
            filetxt.WriteLine(img);
            filetxt.Flush();
            filetxt.Close();
        }
    }
}
