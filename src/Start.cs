/*
 * Reads a card or key-fob code from a reader on a serial port and shows it in a text box. On load,
 * ListaDostepnychPortowCom fills cboPortCz with the COM ports found. The designer's property
 * setters hook the two buttons to their click handlers when InitializeComponent assigns them. A
 * read opens the chosen port, waits for the start byte 2, reads the rest of the frame, keeps ten
 * code characters in KartaX and closes the port again.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.InteropServices;
using System.IO.Ports;

namespace WindowsApplication1
{
    public partial class Start
    {
        /// <summary>
        /// Bytes of the last frame, in order: Od1 is the start byte, Od2 to Od11 the code and Od12
        /// to Od14 the rest; as fields they keep their values between reads.
        /// </summary>
        int Od1 = 0;
        int Od2 = 0;
        int Od3 = 0;
        int Od4 = 0;
        int Od5 = 0;
        int Od6 = 0;
        int Od7 = 0;
        int Od8 = 0;
        int Od9 = 0;
        int Od10 = 0;
        int Od11 = 0;
        int Od12 = 0;
        int Od13 = 0;
        int Od14 = 0;

        string RodzajCzytnika;
        string CzytnikKart;
        string PortCz;

        string KartaX;     // znacznik odczytu ostatniego karty

        [DllImport("kernel32", EntryPoint = "Sleep", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern void Sleep(int dwMilliseconds);

        public Start()
        {
            Load += Start_Load;
            CzytnikKart = "";
            KartaX = "";
            InitializeComponent();
        }

        private void Start_Load(object sender, EventArgs e)
        {
            ListaDostepnychPortowCom();
        }

        private void Klawisz_koniec_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Klawisz_Czytaj_Click(object sender, EventArgs e)
        {
            // Setting PortName to an empty string throws, so the read stops here with a prompt
            // instead.
            if (cboPortCz.Text == "")
            {
                Interaction.MsgBox("proszę wybrać port czytnika USB", MsgBoxStyle.Exclamation);
                return;
            }

            // Cleared first so that a failed read leaves no old code on screen.
            txtNumKarty.Text = "";
            try
            {
                SerialPort1.PortName = cboPortCz.Text;
                // The limit applies to each ReadByte, so the user has two seconds to present a
                // card, and a frame that stops midway also ends in the TimeoutException branch.
                SerialPort1.ReadTimeout = 2000;
                SerialPort1.Open();
                SerialPort1.DiscardInBuffer();
                // ramka czytnika: STX, 10 znaków kodu, 2 znaki sumy kontrolnej, ETX
                do
                {
                    // Bytes other than the start byte 2 are skipped, so a frame already under way
                    // is not read from its middle.
                    Od1 = SerialPort1.ReadByte();
                }
                while (Od1 != 2);
                Od2 = SerialPort1.ReadByte();
                Od3 = SerialPort1.ReadByte();
                Od4 = SerialPort1.ReadByte();
                Od5 = SerialPort1.ReadByte();
                Od6 = SerialPort1.ReadByte();
                Od7 = SerialPort1.ReadByte();
                Od8 = SerialPort1.ReadByte();
                Od9 = SerialPort1.ReadByte();
                Od10 = SerialPort1.ReadByte();
                Od11 = SerialPort1.ReadByte();
                Od12 = SerialPort1.ReadByte();
                Od13 = SerialPort1.ReadByte();
                Od14 = SerialPort1.ReadByte();
                // Strings.Chr turns each byte into its character, e.g. bytes 48 and 65 give '0'
                // and 'A'.
                KartaX = Strings.Chr(Od2).ToString() + Strings.Chr(Od3) + Strings.Chr(Od4) + Strings.Chr(Od5) + Strings.Chr(Od6) + Strings.Chr(Od7) + Strings.Chr(Od8) + Strings.Chr(Od9) + Strings.Chr(Od10) + Strings.Chr(Od11);
                txtNumKarty.Text = KartaX;
            }
            catch (TimeoutException)
            {
                Interaction.MsgBox("proszę położyć kartę lub brelok na czytniku", MsgBoxStyle.Exclamation);
            }
            catch (Exception ex)
            {
                Interaction.MsgBox("nie można odczytać portu " + cboPortCz.Text + ": " + ex.Message, MsgBoxStyle.Critical);
            }
            finally
            {
                // Runs on every path, because calling Open on a port that is still open throws,
                // which would make the next click fail.
                SerialPort1.Close();
            }
        }

        private void ListaDostepnychPortowCom()
        {
            bool zmiana = false;
            int indeks = 0;
            // A different count of names, or any name that differs at the same position, sets
            // zmiana. With no ports and an empty cboPort, both counts are 0 and the method returns
            // without touching cboPortCz.
            if (cboPort.Items.Count == SerialPort.GetPortNames().Length)
            {
                foreach (string port in SerialPort.GetPortNames())
                {
                    if (!cboPort.Items[indeks].Equals(port))
                    {
                        zmiana = true;
                    }
                    indeks++;
                }
            }
            else
            {
                zmiana = true;
            }

            if (!zmiana)
            {
                return;
            }

            cboPortCz.Items.Clear();
            foreach (string port in SerialPort.GetPortNames())
            {
                // Numbers are tried from 20 down, and one followed by another digit does not match,
                // so that COM1 is not taken for COM12 nor COM2 for COM21; a port above COM20 or not
                // starting with COM is left out.
                for (int numer = 20; numer >= 1; numer--)
                {
                    string nazwa = "COM" + numer;
                    // For example, with COM12 the numbers 20 to 13 fail the prefix test. COM12
                    // matches, and Mid past the end of the name returns an empty string, which
                    // IsNumeric rejects, so COM12 is added.
                    if (Strings.Mid(port, 1, nazwa.Length) == nazwa && !Information.IsNumeric(Strings.Mid(port, nazwa.Length + 1, 1)))
                    {
                        cboPortCz.Items.Add(nazwa);
                        break;
                    }
                }
            }

            // The first port is preselected, so a read can start without a choice.
            if (cboPortCz.Items.Count > 0)
            {
                cboPortCz.SelectedIndex = 0;
            }
            // RodzajCzytnika is never set, so neither branch runs.
            if (RodzajCzytnika == "0")
            {
                cboPortCz.Text = "";
            }
            else if (RodzajCzytnika == "3")
            {
                cboPortCz.Text = PortCz;
            }
        }
    }
}
