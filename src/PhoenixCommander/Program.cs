/*
 * Entry point of the application: it prepares the database path, loads data behind a splash bar,
 * then runs the main menu window. The first stage processes the registry configuration and copies
 * the database path from the Options singleton into the meeting set. If the file is missing, the
 * user is asked to pick one, and cancelling ends the program. The second stage builds the menu,
 * fills the meeting set and runs each statistics calculation, advancing the splash bar after every
 * step. It then gives both objects to the menu and starts the message loop. A database error there
 * offers the options dialog, after which Main returns.
 */
using System;
using System.Windows.Forms;

using Utils.Log;
using Components.SplashBar;
using Components.Agenda.Management;
using Menu         = PhoenixCommander.GUI.fr_Main;
using Option       = PhoenixDLL.GUI.fr_Options;
using StatManager  = PhoenixStatistics.Class.StatManager;
using MeetingSet   = PhoenixDLL.Class.MeetingSet;
using MsgBox       = System.Windows.Forms.MessageBox;
using PhoenixSuite = PhoenixDLL.Class.PhoenixSuite;
namespace PhoenixCommander
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // These are declared outside both try blocks so that the path set in the first block
            // and the data loaded in the second reach the same objects.
            MeetingSet  vMeetingSet = new MeetingSet();
            StatManager vStatManager = new StatManager();

            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // Applique la configuration de la clé de registre
                PhoenixDLL.RegistryConfiguration.RegistryManager vRegistryManager = new PhoenixDLL.RegistryConfiguration.RegistryManager(PhoenixSuite.Phoenix);
                vRegistryManager.ProcessRegistry();

                // If ProcessRegistry throws, this assignment is skipped and the path is taken from
                // the catch handlers instead.
                vMeetingSet.Path = PhoenixDLL.Class.Options.GetInstance().Path;
            }
            catch (System.IO.FileNotFoundException)
            {
                MsgBox.Show("La base de données n'a pas été trouvée. Veuillez indiquer son emplacement...", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Information);
                System.Windows.Forms.OpenFileDialog vOpenFile = new OpenFileDialog();
                vOpenFile.Title            = "Sélection de la base de données...";
                DialogResult vResult = vOpenFile.ShowDialog();

                // Cancelling the file dialog returns from Main, so the menu is never built and the
                // application ends.
                if (vResult == DialogResult.OK)
                {
                    // The chosen file is stored in the Options singleton, and the meeting set is
                    // then given the same path.
                    PhoenixDLL.Class.Options.GetInstance().Path = vOpenFile.FileName;
                    vMeetingSet.Path = PhoenixDLL.Class.Options.Instance.Path;
                }
                else
                    return;
            }
            catch (Exception lEx)
            {
                // After any other error is logged and shown, execution still continues into the
                // loading stage below.
                Log.Instance.Write(lEx.Message, "PhoenixCommander.Program()", LogType.Error);
                MessageBox.Show("Une erreur est intervenue.\r\n" + lEx.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            try
            {
                // The splash bar is opened before any loading work, and each stage below is
                // followed by exactly one PerformStep call.
                SplashBar.ShowSplash(9, 0, 1);
                SplashBar.PerformStep();
                Menu vMenu = new Menu();
                SplashBar.PerformStep();

                // Filling reads the database at the path set above; an OLE DB failure here jumps
                // to the first catch below.
                vMeetingSet.Fill();
                SplashBar.PerformStep();

                vStatManager.CalculateMeetingOnMonth();
                SplashBar.PerformStep();

                vStatManager.CalculateAges();
                SplashBar.PerformStep();

                vStatManager.CalculateWomenAges();
                SplashBar.PerformStep();

                vStatManager.CalculateMenAges();
                SplashBar.PerformStep();

                vStatManager.CalculateAllCount();
                SplashBar.PerformStep();

                vStatManager.CalculateAllAverageAges();
                SplashBar.PerformStep();

                SplashBar.CloseSplash();

                // Both objects are assigned before Run, because the menu passes them to its
                // children only at the moment each child is created.
                vMenu.StatManager = vStatManager;
                vMenu.MeetingSet = vMeetingSet;
                
                // This call blocks until the main window closes.
                Application.Run(vMenu);
            }
            catch (System.Data.OleDb.OleDbException loleDbNonExistent)
            {
                Log.Instance.Write(loleDbNonExistent.Message, "PhoenixCommander.Program.Main()", LogType.Error);
                // The splash bar may still be open when loading fails, so it is closed before the
                // message box is shown.
                SplashBar.CloseSplash();
                DialogResult vShowOption = MessageBox.Show("Une erreur est apparue au niveau de la base de données. La plus part du temps c'est parce que ce n'est pas la bonne base de données qui a été selectionnée dans les options\r\n" + "(" + loleDbNonExistent.Message + ")\r\n" + "Voulez-vous ouvrir le menu d'options?", "Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if(vShowOption == DialogResult.No)
                    return;
                // The options dialog is modal, and Main returns once it closes, so the application
                // must be started again to use new settings.
                Option vForm = new Option();
                vForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                vForm.ShowDialog();
            }
            catch (Exception lEx)
            {
                MessageBox.Show("Une erreur est intervenue.\r\n" + lEx.Message + "\r\n" + "Redémarrer et si cela se reproduit, contactez votre administrateur", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // For any other failure, the message is shown first and the splash bar is closed
                // afterwards; Main then returns.
                SplashBar.CloseSplash();
            }
        }
    }
}
