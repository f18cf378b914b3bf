/*
 * Command whose IvRun only calls the static ShowSplashScreen on TelnoRioSplashScreenForm.
 */
using System.Windows.Forms;
using SWF = System.Windows.Forms;
using Microsoft.Win32;
using System.Windows;


namespace TelnoRio
{
    public class AboutTelnoRio: TelnoRioAbstractCommand
    {
        
        public override void IvRun()
        {
            TelnoRioSplashScreenForm.ShowSplashScreen();
        }
    }
}
