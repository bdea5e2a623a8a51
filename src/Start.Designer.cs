using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Start : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Start));
            this.txtNumKarty = new System.Windows.Forms.TextBox();
            this.Klawisz_Czytaj = new System.Windows.Forms.Button();
            this.Klawisz_koniec = new System.Windows.Forms.Button();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.cboPortCz = new System.Windows.Forms.ComboBox();
            this.cboPort = new System.Windows.Forms.ComboBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.SerialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.SuspendLayout();
            //
            //txtNumKarty
            //
            this.txtNumKarty.Location = new System.Drawing.Point(16, 153);
            this.txtNumKarty.MaxLength = 14;
            this.txtNumKarty.Name = "txtNumKarty";
            this.txtNumKarty.Size = new System.Drawing.Size(121, 20);
            this.txtNumKarty.TabIndex = 0;
            this.txtNumKarty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //Klawisz_Czytaj
            //
            this.Klawisz_Czytaj.Location = new System.Drawing.Point(15, 198);
            this.Klawisz_Czytaj.Name = "Klawisz_Czytaj";
            this.Klawisz_Czytaj.Size = new System.Drawing.Size(121, 40);
            this.Klawisz_Czytaj.TabIndex = 6;
            this.Klawisz_Czytaj.Text = "Odczytaj kod";
            this.Klawisz_Czytaj.UseVisualStyleBackColor = true;
            //
            //Klawisz_koniec
            //
            this.Klawisz_koniec.Location = new System.Drawing.Point(216, 197);
            this.Klawisz_koniec.Name = "Klawisz_koniec";
            this.Klawisz_koniec.Size = new System.Drawing.Size(121, 40);
            this.Klawisz_koniec.TabIndex = 10;
            this.Klawisz_koniec.Text = "Koniec";
            this.Klawisz_koniec.UseVisualStyleBackColor = true;
            //
            //Label4
            //
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(12, 105);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(155, 13);
            this.Label4.TabIndex = 11;
            this.Label4.Text = "proszę położyć kartę lub brelok";
            //
            //Label5
            //
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(244, 125);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(92, 13);
            this.Label5.TabIndex = 12;
            this.Label5.Text = "port czytnika USB";
            //
            //cboPortCz
            //
            this.cboPortCz.FormattingEnabled = true;
            this.cboPortCz.Location = new System.Drawing.Point(259, 153);
            this.cboPortCz.Name = "cboPortCz";
            this.cboPortCz.Size = new System.Drawing.Size(78, 21);
            this.cboPortCz.TabIndex = 68;
            //
            //cboPort
            //
            this.cboPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPort.FormattingEnabled = true;
            this.cboPort.Location = new System.Drawing.Point(314, 21);
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new System.Drawing.Size(50, 21);
            this.cboPort.TabIndex = 217;
            this.cboPort.Visible = false;
            //
            //Label6
            //
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(12, 21);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(261, 13);
            this.Label6.TabIndex = 218;
            this.Label6.Text = "prosżę zainstalować sterowniki przy pomocy programu";
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Label1.Location = new System.Drawing.Point(13, 40);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(111, 13);
            this.Label1.TabIndex = 219;
            this.Label1.Text = "config_zalvanix_USB";
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(12, 125);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(180, 13);
            this.Label2.TabIndex = 220;
            this.Label2.Text = "na czytniku i nacisnąć  Odczytaj kod";
            //
            //Start
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 317);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.cboPort);
            this.Controls.Add(this.cboPortCz);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Klawisz_koniec);
            this.Controls.Add(this.Klawisz_Czytaj);
            this.Controls.Add(this.txtNumKarty);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "Start";
            this.Text = "zmiana adresu IP";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        [AccessedThroughProperty("txtNumKarty")]
        private System.Windows.Forms.TextBox _txtNumKarty;
        internal virtual System.Windows.Forms.TextBox txtNumKarty
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _txtNumKarty;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtNumKarty = value;
            }
        }

        [AccessedThroughProperty("Klawisz_Czytaj")]
        private System.Windows.Forms.Button _Klawisz_Czytaj;
        internal virtual System.Windows.Forms.Button Klawisz_Czytaj
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Klawisz_Czytaj;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Klawisz_Czytaj_Click;
                if (_Klawisz_Czytaj != null)
                {
                    _Klawisz_Czytaj.Click -= handler;
                }
                _Klawisz_Czytaj = value;
                if (_Klawisz_Czytaj != null)
                {
                    _Klawisz_Czytaj.Click += handler;
                }
            }
        }

        [AccessedThroughProperty("Klawisz_koniec")]
        private System.Windows.Forms.Button _Klawisz_koniec;
        internal virtual System.Windows.Forms.Button Klawisz_koniec
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Klawisz_koniec;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Klawisz_koniec_Click;
                if (_Klawisz_koniec != null)
                {
                    _Klawisz_koniec.Click -= handler;
                }
                _Klawisz_koniec = value;
                if (_Klawisz_koniec != null)
                {
                    _Klawisz_koniec.Click += handler;
                }
            }
        }

        [AccessedThroughProperty("Label4")]
        private System.Windows.Forms.Label _Label4;
        internal virtual System.Windows.Forms.Label Label4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        [AccessedThroughProperty("Label5")]
        private System.Windows.Forms.Label _Label5;
        internal virtual System.Windows.Forms.Label Label5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label5;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        [AccessedThroughProperty("cboPortCz")]
        private System.Windows.Forms.ComboBox _cboPortCz;
        internal virtual System.Windows.Forms.ComboBox cboPortCz
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _cboPortCz;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboPortCz = value;
            }
        }

        [AccessedThroughProperty("cboPort")]
        private System.Windows.Forms.ComboBox _cboPort;
        internal virtual System.Windows.Forms.ComboBox cboPort
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _cboPort;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboPort = value;
            }
        }

        [AccessedThroughProperty("Label6")]
        private System.Windows.Forms.Label _Label6;
        internal virtual System.Windows.Forms.Label Label6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label6;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        [AccessedThroughProperty("Label1")]
        private System.Windows.Forms.Label _Label1;
        internal virtual System.Windows.Forms.Label Label1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        [AccessedThroughProperty("Label2")]
        private System.Windows.Forms.Label _Label2;
        internal virtual System.Windows.Forms.Label Label2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        [AccessedThroughProperty("SerialPort1")]
        private System.IO.Ports.SerialPort _SerialPort1;
        internal virtual System.IO.Ports.SerialPort SerialPort1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _SerialPort1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SerialPort1 = value;
            }
        }
    }
}
