using System;
using System.Windows.Forms;
using System.Threading;
using Utils.Log;

namespace Components.SplashBar
{
	public partial class SplashBar : Form
	{
		#region Delegate

		private delegate void DelegateSetVisibleHandler(bool _IsVisible);
		private delegate void DelegatePerformStepHandler();
		
		#endregion

		#region Déclarations
		
		/// <summary>
		/// One splash at a time: Ref is the single form, run by ThreadFrameLauncher in its own
		/// message loop.
		/// </summary>
		static Thread ThreadFrameLauncher;
		static SplashBar Ref;
		private static DelegatePerformStepHandler DelegatePerformStep;
		private static DelegateSetVisibleHandler DelegateSetVisible;
		
		#endregion

		#region Constructeur

		/// <summary>
		/// Private, so only ShowSplash creates the form.
		/// </summary>
		SplashBar(int _Maximum,int _Minimum,int _Step)
		{
			InitializeComponent();
            this.pb_ProgessBar.Maximum = _Maximum;
            this.pb_ProgessBar.Minimum = _Minimum;
            this.pb_ProgessBar.Step = _Step;
		}

		#endregion

		#region Fonctions

		/// <summary>
		/// Permet de rendre visible où invisible la barre de chargement
		/// </summary>
		/// <param name="_IsVisible">Visible ou pas?</param>
		protected void SetVisible(bool _IsVisible)
		{
			this.Visible = _IsVisible;
		}

        /// <summary>
        /// Lance la barre de chargement dans un thread séparé
        /// </summary>
        /// <param name="_Maximum">Nombre de steps maximum</param>
        /// <param name="_Minimum">Nombre de steps minimum</param>
        /// <param name="_Step">Valeur de PerformStep</param>
        public static void ShowSplash(int _Maximum,int _Minimum,int _Step)
        {
            // Failures here and in the other static methods are logged and never rethrown to the
            // caller.
            try
            {
                // A form still open is reused, and the new bounds and step are ignored; one closed
                // by CloseSplash is made anew.
                if (Ref == null || Ref.IsDisposed)
                    Ref = new SplashBar(_Maximum,_Minimum,_Step);
                // The form runs on a new thread. PerformStep and CloseSplash reach the form through
                // Invoke, which runs on that thread only once the bar's handle has been made there,
                // so the caller returns then.
                ThreadFrameLauncher = new Thread(new ThreadStart(SplashBar.ThreadMethod));
                ThreadFrameLauncher.Start();
                while (!Ref.pb_ProgessBar.InvokeRequired && ThreadFrameLauncher.IsAlive)
                    Thread.Sleep(10);
            }
            catch (Exception e)
            {
                Utils.Log.Log.Instance.Write(e.Message, "SpashBar.ShowSplash()", LogType.Error);
            }
		}

		/// <summary>
		/// Ferme la barre de chargement
		/// </summary>
		public static void CloseSplash()
		{
            try
            {
                DelegateSetVisible = new DelegateSetVisibleHandler(Ref.SetVisible);
                // Hiding and disposing run through Invoke on the splash thread, which owns the
                // form's handle.
                Ref.Invoke(DelegateSetVisible, new object[] { false });
                DelegatePerformStep = new DelegatePerformStepHandler(Ref.Dispose);
                Ref.Invoke(DelegatePerformStep);
            }
            catch (Exception e)
            {
                Utils.Log.Log.GetInstance().Write(e.Message, "SplashBar.CloseSplash()", LogType.Error);
            }
            finally
            {
                // Runs whether or not closing succeeded, so the splash thread is stopped either
                // way.
                if (ThreadFrameLauncher != null)
                    ThreadFrameLauncher.Abort();
            }

        }

        /// <summary>
        /// Procède à l'action PerformStep();
        /// </summary>
        public static void PerformStep()
        {
            try
            {
                // Does nothing before ShowSplash has created the form.
                if (Ref == null)
                    return;
                DelegatePerformStep = new DelegatePerformStepHandler(Ref.pb_ProgessBar.PerformStep);
                Ref.pb_ProgessBar.Invoke(DelegatePerformStep);
            }
            catch (Exception e)
            {
                Utils.Log.Log.Instance.Write(e.Message, "SpashBar.PerformStep()", LogType.Error);
            }
        }

        /// <summary>
        /// Méthode appelée par le Thread
        /// </summary>
        private static void ThreadMethod()
        {
            try
            {
                if (Ref == null)
                    return;
                // Keeps this thread in the form's message loop until the form closes.
                System.Windows.Forms.Application.Run(Ref);
            }
            catch (Exception e)
            {
                Utils.Log.Log.Instance.Write(e.Message, "SpashBar.ThreadMethod()", LogType.Error);
            }

        }

		#endregion
	}
}
