/*
 * Declares the form's shared state and sets the form up. The constructor finds the RailWorks
 * folder from the 32-bit registry key, then the Wow6432Node key, then the path saved in the user's
 * settings. It then restores the saved provider, reads the licence file from that folder and puts
 * the result in the title.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace RW_Camera_Cab_Position
{
    partial class RWCameraCabPosition
    {
        /// <summary>
        /// Full .bin paths listed in ComboEngine, with slot i holding item i; ProgFileBinario is
        /// the next free slot during a search.
        /// </summary>
        private string[] FileBinario;
        private int ProgFileBinario;

        /// <summary>
        /// The last grid pixel shown by PictureGrid_MouseMove, so the tooltip changes only when the
        /// pointer moves.
        /// </summary>
        private int OldX, OldY;

        private string DemoVersionText = "";
        private Boolean FlagCameraPrimary, FlagCameraSecondary, FlagCameraLeft, FlagCameraRight;
        private string OldFileBin = "";

        double X_CameraOffset, Y_CameraOffset, Z_CameraOffset;
        double X_Window_CameraOffset, Y_Window_CameraOffset, Z_Window_CameraOffset;
        double X_CameraLeftOffset, Y_CameraLeftOffset, Z_CameraLeftOffset;
        double X_CameraRightOffset, Y_CameraRightOffset, Z_CameraRightOffset;
        /// <summary>
        /// Grid units per pixel. Set divides by FattM to place the pointer and
        /// PictureGrid_MouseMove multiplies by Fatt to read it, so 13 pixels give 1.2 either way.
        /// </summary>
        private double FattM = 0.0923076923076923;
        private double Fatt = 0.0923076923076923;

        /// <summary>
        /// Opened or created under the current user, writable. It keeps "Rw Path", "Provider" and
        /// "Last file bin".
        /// </summary>
        public static Microsoft.Win32.RegistryKey RWParametri =
            // Read User desktop variables   
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Rw Camera Cab Position\1.0");

        /// <summary>
        /// OpenSubKey gives null when a key is absent. The GetValue calls on it then throw, and the
        /// constructor's catch moves on to the next source.
        /// </summary>
        public static Microsoft.Win32.RegistryKey RW_Path_32 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\RailSimulator.com\RailWorks");
        public static Microsoft.Win32.RegistryKey RW_Path_64 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\RailSimulator.com\RailWorks");


        // Start

        public RWCameraCabPosition()
        {
            InitializeComponent();



            // ****** Start creazione applicazione ******

            // **** Look for RW Path *****

            try
            {
                // Setting TxtRwPath.Text runs TxtRwPath_TextChanged, which fills the provider list
                // but selects none, since the form is not yet visible.
                if (System.IO.File.Exists(RW_Path_32.GetValue("Install_Path").ToString() + "\\Railworks.exe"))
                {
                    TxtRwPath.Text = RW_Path_32.GetValue("Install_Path").ToString();
                }
            }
            catch
            {
            }

            try
            {
                if (TxtRwPath.Text == "")
                {
                    if (System.IO.File.Exists(RW_Path_64.GetValue("Install_Path").ToString() + "\\Railworks.exe"))
                    {
                        TxtRwPath.Text = RW_Path_64.GetValue("Install_Path").ToString();
                    }
                }
            }
            catch
            {
            }

            try
            {
                if (TxtRwPath.Text == "")
                    {
                        TxtRwPath.Text = RWParametri.GetValue("Rw Path", "").ToString();
                    }
            }
            catch
            {
            }

            if (TxtRwPath.Text == "")
            {
                // Do some enables 

                BtnRwPath.Enabled = true;

            }



            // **** Look for Provider *****

            try
            {
                // The saved provider is put back as the combo text; the first entry is selected
                // only when none was saved.
                ComboProviderMain.Text = RWParametri.GetValue("Provider", "").ToString();
            }
            catch
            {
            }


            if (ComboProviderMain.Text == "" && ComboProviderMain.Items.Count > 0)
            {
                ComboProviderMain.SelectedIndex = 0;
            }

            // ***** Legge FileLic *****

            LeggiFileLic(TxtRwPath.Text + "\\" + @"RW Camera Cab Position.lic");

            if (Rw.License_Rw == "")
            {
                Rw.License_Rw = "Demo version";
            }

            Text = Text + " [" + Rw.License_Rw + "]";

            // ***** Imposta ambiente RW *****

            if (TxtRwPath.Text != "")
            {
                Rw.PathBluePrint = TxtRwPath.Text;
            }

        }

    }
}
