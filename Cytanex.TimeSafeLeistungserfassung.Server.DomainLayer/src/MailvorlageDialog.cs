/*
 * A Windows Forms dialog for editing the subject and body of a Mailvorlage, listing the available
 * placeholders and starting a send. Aktivieren binds the template and fills the text boxes, so it
 * must be called before the dialog is used. BeendeBearbeiten writes the edited text back into that
 * same template object, and both the Senden click and the Vorlage getter run it. The sending
 * itself is left to VersendeEMail handlers, which can read the recipients and invoice number from
 * the properties.
 */
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
    public class MailvorlageDialog : Form
    {
        #region Klasse VersendeEMailEventArgs

        public class VersendeEMailEventArgs : EventArgs
        {
            #region Konstruktoren

            public VersendeEMailEventArgs()
            {
                // Do nothing
            }

            #endregion
        }

        #endregion

        #region Felder

        /// <summary>
        /// Stays null until Aktivieren runs, and BeendeBearbeiten dereferences it.
        /// </summary>
        private Mailvorlage mMailvorlage;
        private IContainer components;
        private Label label1;
        private TextBox mTextBoxBetreff;
        private TextBox mTextBoxInhalt;
        private Label mLabelText;
        private TextBox mTextBoxPlatzhalter;
        private Label label3;
        private Button mButtonOK;
        private Button mButtonAbbrechen;
        private GroupBox groupBox1;
        private Button mButtonSenden;
        private TextBox mTextBoxEmpfängerEmailAdresse;
        private Label label4;
        private TextBox mTextBoxRechnungsNr;
        private Label label5;
        private ToolTip toolTip1;

        #endregion

        #region Ereignisse

        /// <summary>
        /// Eventhandler für das VersendeEMail-Ereignis
        /// </summary>
        public delegate void VersendeEMailEventHandler( MailvorlageDialog pQuelle, VersendeEMailEventArgs pArgumente );

        /// <summary>
        /// Ereignis wird ausgelöst nach Auswahl des "Senden"-Knopfs
        /// </summary> 
        public event VersendeEMailEventHandler VersendeEMail;

        /// <summary>
        /// Löst VersendeEMail-Ereignis aus
        /// </summary>
        protected virtual void OnVersendeEMail()
        {
            // With no subscribers, Senden only writes the edits back.
            if( VersendeEMail != null )
            {
                VersendeEMailEventArgs lEventArgs = new VersendeEMailEventArgs();
                VersendeEMail( this, lEventArgs );
            }
        }

        #endregion

        #region private Methoden

        private void BeendeBearbeiten()
        {
            // Changes the caller's template instance in place rather than a copy.
            mMailvorlage.Betreff = mTextBoxBetreff.Text;
            mMailvorlage.Inhalt = mTextBoxInhalt.Text;
        }

        private void mButtonSenden_Click(object sender, EventArgs e)
        {
            // Writes back before raising the event, so handlers see the current subject and body
            // in the template.
            BeendeBearbeiten();
            OnVersendeEMail();
        }

        #endregion

        #region Konstruktoren

        public MailvorlageDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Bereitet Instanz darauf vor, um Vorlage zu Ausgabe und Bearbeitung bereitzustellen
        /// </summary>
        public void Aktivieren( Mailvorlage pMailvorlage )
        {
            mMailvorlage = pMailvorlage;
            mTextBoxBetreff.Text = mMailvorlage.Betreff;
            mTextBoxInhalt.Text = mMailvorlage.Inhalt;

            // Cleared first so that repeated Aktivieren calls do not append the list twice.
            mTextBoxPlatzhalter.Text = "";
            // Enum names sorted alphabetically, each wrapped in prefix and suffix on its own line;
            // members B and A come out as A, then B.
            string[] lSortiertePlatzhaltereNamen = Enum.GetNames( typeof( Mailvorlage.PlatzhalteWerte ) );
            Array.Sort(lSortiertePlatzhaltereNamen);
            foreach( string lPlatzhalterName in lSortiertePlatzhaltereNamen )
            {
                mTextBoxPlatzhalter.Text += Mailvorlage.mPlatzhalterPräfix + lPlatzhalterName + Mailvorlage.mPlatzhalterSuffix + Environment.NewLine;
            }
        }

        #endregion

        #region Eigenschaften

        public Mailvorlage Vorlage
        {
            get
            {
                // Reading this property also copies the text boxes into the template.
                BeendeBearbeiten();
                return mMailvorlage;
            }
        }

        public string EmpfängerEMailAdressen
        {
            get
            {
                // Raw text, with no splitting or validation here.
                return mTextBoxEmpfängerEmailAdresse.Text;
            }
        }

        public int? RechnungsNr
        {
            get
            {
                int lWert;
                // "42" gives 42, and surrounding whitespace is accepted; empty text, "12a" or
                // numbers beyond the Int32 range give null.
                if( Int32.TryParse( mTextBoxRechnungsNr.Text, out lWert ) )
                {
                    return lWert;
                }
                else
                {
                    return null;
                }
            }
        }

        #endregion

        #region Designer

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// OK and Abbrechen close the dialog through DialogResult alone; only Senden is wired to a
        /// click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager( typeof( MailvorlageDialog ) );
            this.label1 = new Label();
            this.mTextBoxBetreff = new TextBox();
            this.mTextBoxInhalt = new TextBox();
            this.mLabelText = new Label();
            this.mTextBoxPlatzhalter = new TextBox();
            this.label3 = new Label();
            this.mButtonOK = new Button();
            this.mButtonAbbrechen = new Button();
            this.groupBox1 = new GroupBox();
            this.mTextBoxRechnungsNr = new TextBox();
            this.label5 = new Label();
            this.mButtonSenden = new Button();
            this.mTextBoxEmpfängerEmailAdresse = new TextBox();
            this.label4 = new Label();
            this.toolTip1 = new ToolTip( this.components );
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources( this.label1, "label1" );
            this.label1.Name = "label1";
            // 
            // mTextBoxBetreff
            // 
            resources.ApplyResources( this.mTextBoxBetreff, "mTextBoxBetreff" );
            this.mTextBoxBetreff.Name = "mTextBoxBetreff";
            // 
            // mTextBoxInhalt
            // 
            this.mTextBoxInhalt.AcceptsTab = true;
            resources.ApplyResources( this.mTextBoxInhalt, "mTextBoxInhalt" );
            this.mTextBoxInhalt.Name = "mTextBoxInhalt";
            // 
            // mLabelText
            // 
            resources.ApplyResources( this.mLabelText, "mLabelText" );
            this.mLabelText.Name = "mLabelText";
            // 
            // mTextBoxPlatzhalter
            // 
            resources.ApplyResources( this.mTextBoxPlatzhalter, "mTextBoxPlatzhalter" );
            this.mTextBoxPlatzhalter.Name = "mTextBoxPlatzhalter";
            this.mTextBoxPlatzhalter.ReadOnly = true;
            // 
            // label3
            // 
            resources.ApplyResources( this.label3, "label3" );
            this.label3.Name = "label3";
            // 
            // mButtonOK
            // 
            resources.ApplyResources( this.mButtonOK, "mButtonOK" );
            this.mButtonOK.DialogResult = DialogResult.OK;
            this.mButtonOK.Name = "mButtonOK";
            this.mButtonOK.UseVisualStyleBackColor = true;
            // 
            // mButtonAbbrechen
            // 
            resources.ApplyResources( this.mButtonAbbrechen, "mButtonAbbrechen" );
            this.mButtonAbbrechen.DialogResult = DialogResult.Cancel;
            this.mButtonAbbrechen.Name = "mButtonAbbrechen";
            this.mButtonAbbrechen.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources( this.groupBox1, "groupBox1" );
            this.groupBox1.Controls.Add( this.mTextBoxRechnungsNr );
            this.groupBox1.Controls.Add( this.label5 );
            this.groupBox1.Controls.Add( this.mButtonSenden );
            this.groupBox1.Controls.Add( this.mTextBoxEmpfängerEmailAdresse );
            this.groupBox1.Controls.Add( this.label4 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // mTextBoxRechnungsNr
            // 
            resources.ApplyResources( this.mTextBoxRechnungsNr, "mTextBoxRechnungsNr" );
            this.mTextBoxRechnungsNr.Name = "mTextBoxRechnungsNr";
            this.toolTip1.SetToolTip( this.mTextBoxRechnungsNr, resources.GetString( "mTextBoxRechnungsNr.ToolTip" ) );
            // 
            // label5
            // 
            resources.ApplyResources( this.label5, "label5" );
            this.label5.Name = "label5";
            // 
            // mButtonSenden
            // 
            resources.ApplyResources( this.mButtonSenden, "mButtonSenden" );
            this.mButtonSenden.Name = "mButtonSenden";
            this.mButtonSenden.UseVisualStyleBackColor = true;
            this.mButtonSenden.Click += new EventHandler( this.mButtonSenden_Click );
            // 
            // mTextBoxEmpfängerEmailAdresse
            // 
            resources.ApplyResources( this.mTextBoxEmpfängerEmailAdresse, "mTextBoxEmpfängerEmailAdresse" );
            this.mTextBoxEmpfängerEmailAdresse.Name = "mTextBoxEmpfängerEmailAdresse";
            this.toolTip1.SetToolTip( this.mTextBoxEmpfängerEmailAdresse, resources.GetString( "mTextBoxEmpfängerEmailAdresse.ToolTip" ) );
            // 
            // label4
            // 
            resources.ApplyResources( this.label4, "label4" );
            this.label4.Name = "label4";
            // 
            // MailvorlageDialog
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add( this.groupBox1 );
            this.Controls.Add( this.mButtonAbbrechen );
            this.Controls.Add( this.mButtonOK );
            this.Controls.Add( this.mTextBoxPlatzhalter );
            this.Controls.Add( this.label3 );
            this.Controls.Add( this.mTextBoxInhalt );
            this.Controls.Add( this.mLabelText );
            this.Controls.Add( this.mTextBoxBetreff );
            this.Controls.Add( this.label1 );
            this.Name = "MailvorlageDialog";
            this.groupBox1.ResumeLayout( false );
            this.groupBox1.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        #endregion
    }
}
