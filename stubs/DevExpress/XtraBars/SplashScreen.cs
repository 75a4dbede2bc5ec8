// Stands in for DevExpress.XtraSplashScreen.SplashScreenManager as src/ uses it: ShowWaitForm shows
// an instance of the given wait-form type over the parent, CloseWaitForm closes it.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : System.ComponentModel.Component
    {
        private readonly Control parent;
        private readonly Type waitFormType;
        private Form waitForm;

        /// <summary>
        /// useFadeIn, useFadeOut and parentType are ignored, so the wait form appears and closes
        /// without the fades DevExpress can apply.
        /// </summary>
        public SplashScreenManager(ContainerControl parentControl, Type waitFormType, bool useFadeIn, bool useFadeOut, Type parentType)
        {
            parent = parentControl; this.waitFormType = waitFormType;
        }

        public int ClosingDelay { get; set; }
        private bool IsSplashFormVisible { get { return waitForm != null && waitForm.Visible; } }

        public void ShowWaitForm()
        {
            if (IsSplashFormVisible) return;
            waitForm = (waitFormType != null && typeof(Form).IsAssignableFrom(waitFormType)
                ? (Form)Activator.CreateInstance(waitFormType) : new Form { Text = "Espere...", Width = 240, Height = 90 });
            waitForm.StartPosition = FormStartPosition.CenterScreen;
            waitForm.ShowInTaskbar = false;
            waitForm.TopMost = true;
            waitForm.Show(parent?.FindForm());
            waitForm.Refresh();
        }

        public void CloseWaitForm()
        {
            if (waitForm == null) return;
            waitForm.Close();
            waitForm.Dispose();
            waitForm = null;
        }
    }
}
