using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace TorriRen
{
    public partial class FormCrypt : System.Windows.Forms.Form
    {
        public FormCrypt()
        {
            InitializeComponent();
        }

        private bool tex = true;

        private void TrimLinesButton_Click(object sender, EventArgs e)
        {
            RightEditor.Text = "";

            if ( tex ) { 
            string[] M = LeftEditor.Lines;

            string items = "";

            foreach (string item in M)
            {
                if ( item != "" ) { 
                items += AppFileHelper.EncryptWithPassphrase(item) + "\n";
                }
                else
                {
                    items += "\n";
                }
            }
            RightEditor.Text = items.TrimEnd('\n');
            }
            else
            {
                RightEditor.Text = AppFileHelper.EncryptWithPassphrase(LeftEditor.Text);
            }

            GetSize();
        }

        private void RestoreLinesButton_Click(object sender, EventArgs e)
        {
            LeftEditor.Text = "";

            if (tex)
            {
                string[] M = RightEditor.Lines;

                string items = "";

                foreach (string item in M)
                {
                    if ( item != "" ) { 
                    items += AppFileHelper.DecryptWithPassphrase(item) + "\n";
                    }
                                        else
                    {
                        items += "\n";
                    }

                }
                LeftEditor.Text = items.TrimEnd('\n');
            }
            else
            {
                LeftEditor.Text = AppFileHelper.DecryptWithPassphrase(RightEditor.Text);
            }

            GetSize();
        }

        public void GetSize()
        {
            SizeLabel.Text = "Text Length: " + Conversions.ToString(Strings.Len(LeftEditor.Text)) + "  |   Crypt Lenth: " + Conversions.ToString(Strings.Len(RightEditor.Text));
        }

        private void TransformLeftButton_Click(object sender, EventArgs e)
        {
            string i = RightEditor.Text;
            i = AppFileHelper.DecompressFromBase64(i);
           
            LeftEditor.Text = i;
            GetSize();
        }

        private void TransformRightButton_Click(object sender, EventArgs e)
        {
            string i = LeftEditor.Text;
            i = AppFileHelper.CompressToBase64(i);

            RightEditor.Text = i;
            GetSize();
        }
    }
}
