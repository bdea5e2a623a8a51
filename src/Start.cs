using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.InteropServices;
using System.IO.Ports;

namespace WindowsApplication1
{
    public partial class Start
    {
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

        private void ListaDostepnychPortowCom()
        {
            bool zmiana = false;
            int indeks = 0;
            // The list is rebuilt only when the port names differ from cboPort's items in count or
            // order; cboPort is never filled here, so any port present makes this differ.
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
                // Numbers are tried from 20 down so that COM1 does not match a name like COM12
                // first; a port above COM20 or not starting with COM is left out.
                for (int numer = 20; numer >= 1; numer--)
                {
                    string nazwa = "COM" + numer;
                    if (Strings.Mid(port, 1, nazwa.Length) == nazwa)
                    {
                        cboPortCz.Items.Add(nazwa);
                        break;
                    }
                }
            }

            // With no ports found, the selection is left unset.
            if (cboPortCz.Items.Count > 0)
            {
                cboPortCz.SelectedIndex = 0;
            }
            // RodzajCzytnika is never set in the code shown, so neither branch runs unless it is
            // assigned elsewhere.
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
