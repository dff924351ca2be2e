using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace RW_Camera_Cab_Position
{
    partial class RWCameraCabPosition
    {
        private string[] FileBinario;
        private int ProgFileBinario;

        private int OldX, OldY;

        private string DemoVersionText = "";
        private Boolean Test1, Test2, Test3, Test4;
        private string OldFileBin = "";

        double X_CameraOffset, Y_CameraOffset, Z_CameraOffset;
        double X_Window_CameraOffset, Y_Window_CameraOffset, Z_Window_CameraOffset;
        double X_CameraLeftOffset, Y_CameraLeftOffset, Z_CameraLeftOffset;
        double X_CameraRightOffset, Y_CameraRightOffset, Z_CameraRightOffset;
        /// <summary>
        /// Camera units per grid pixel: Set divides an offset by FattM and PictureGrid_MouseMove
        /// multiplies pixels by Fatt, so 13 pixels equal 1.2.
        /// </summary>
        private double FattM = 0.0923076923076923;
        private double Fatt = 0.0923076923076923;

    }
}
