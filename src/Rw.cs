using System;
using System.IO;
using System.Windows.Forms;

namespace RW_Camera_Cab_Position
{
    /// <summary>
    /// Holds the entry point and static fields that every form reads and writes; they keep their
    /// values for the whole run.
    /// </summary>
    public class Rw
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, otherwise it throws, so it stays ahead
            // of Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new RWCameraCabPosition() );
        }

		/// <summary>
		/// CurX is the value of the horizontal cursor
		/// </summary>
		public static string CurX = "";

		/// <summary>
		/// CurY is the value of the vertical cursor
		/// </summary>
		public static string CurY = "";

		/// <summary>
		/// FileBinSelez is the full path where
		/// is the Selected File
		/// </summary>
		public static string FileBinSelez = "";

		public static int Opzione = -1;
		public static string Serz = "";

		public static double X_Prev_Value = 0.0;
		public static double Y_Prev_Value = 0.0;
		public static double Z_Prev_Value = 0.0;

		public static double X_Orig_Value = 0.0;
		public static double Y_Orig_Value = 0.0;
		public static double Z_Orig_Value = 0.0;

		/// <summary>
		/// License_Rw is the string where is save
		/// the License Number
		/// </summary>
		public static string License_Rw = "";

		public static bool Engine = false;

		public static bool FlagFileDef = false;

		public static string PathBluePrint = "";

		/// <summary>
		/// PathTmp is the work folder where serz and the files it converts are copied, deleted again
		/// when the window closes: c:\tmp on Windows, elsewhere a folder of the program's own in the
		/// temp folder.
		/// </summary>
		public static string PathTmp = Path.DirectorySeparatorChar == '\\' ? @"c:\tmp" : Path.Combine(Path.GetTempPath(), "RWCameraCabPosition");
	}
}
