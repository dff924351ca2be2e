/*
 * Lets the user move one camera point by clicking on a picture grid. Set picks the camera by
 * option number (1 cameraOffset, 2 windowCameraOffset, 3 left, 4 right) and copies its offsets to
 * Rw's previous values. It confirms through a Message dialog and then puts the mouse pointer where
 * the current value lies. PictureGrid_MouseMove turns the pointer position back into grid units
 * shown in a tooltip. PictureGrid_Click keeps the original values in a .def file beside the .bin
 * and confirms through a Position dialog. Cancelling either dialog returns to the preview through
 * Select_ComboEngine.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.IO;

namespace RW_Camera_Cab_Position
{
    partial class RWCameraCabPosition
    {
        private void Set(int Flag)
        {

            // Rw.Engine, set by Elabora from the path, chooses the grid picture here and the
            // vertical pointer offset below. Both must change together with the matching values in
            // PictureGrid_MouseMove.
            if (Rw.Engine)
            {
                PictureGrid.Image = RW_Camera_Cab_Position.Properties.Resources.Camera_Cab_Position;

            }
            else
            {
                PictureGrid.Image = RW_Camera_Cab_Position.Properties.Resources.Camera_Cab_Position_Pw;
            }


            // Start

            FramePreview.Visible = false;
            FrameCamera.Visible = true;

            FrameCamera.Enabled = true;
            PictureGrid.Enabled = true;

            // Any other number leaves Rw's previous values as they were.
            Rw.Opzione = Flag;

            if (Rw.Opzione == 1)
            {
                Rw.X_Prev_Value = X_CameraOffset;
                Rw.Y_Prev_Value = Y_CameraOffset;
                Rw.Z_Prev_Value = Z_CameraOffset;
            }
            if (Rw.Opzione == 2)
            {
                Rw.X_Prev_Value = X_Window_CameraOffset;
                Rw.Y_Prev_Value = Y_Window_CameraOffset;
                Rw.Z_Prev_Value = Z_Window_CameraOffset;
            }
            if (Rw.Opzione == 3)
            {
                Rw.X_Prev_Value = X_CameraLeftOffset;
                Rw.Y_Prev_Value = Y_CameraLeftOffset;
                Rw.Z_Prev_Value = Z_CameraLeftOffset;
            }
            if (Rw.Opzione == 4)
            {
                Rw.X_Prev_Value = X_CameraRightOffset;
                Rw.Y_Prev_Value = Y_CameraRightOffset;
                Rw.Z_Prev_Value = Z_CameraRightOffset;
            }

            // The dialog is disposed right after its result is read, and only Cancel leads back.
            Message Esegui = new Message();
            DialogResult result = Esegui.ShowDialog(this);
            Esegui.Dispose();


            if (result == DialogResult.Cancel)
            {
                Select_ComboEngine();
                return;
            }


            PictureGrid.Cursor = Cursors.Cross;

            // Position Cursor

            int X_offset = 5;
            // At the designed 483 x 319 grid, the zero point lands Width/2 + 5 = 246.5 pixels
            // right of the form's Left plus the two control offsets, and Height/2 + 123 = 282.5
            // below Top. PictureGrid_MouseMove reaches 246 and 282 with its own constants, so the
            // two agree within a pixel.
            int Y_offset = 123;

            // Add diff for emus and passengers

            if (Rw.Engine == false) Y_offset = 20;

            double X_desk = Left + PictureGrid.Left + FrameCamera.Left + X_offset + PictureGrid.Width / 2;
            double Y_desk = Top + PictureGrid.Top + FrameCamera.Top + Y_offset + PictureGrid.Height / 2;

            // A value becomes pixels by dividing by FattM: an X of 1.2 is 1.2 / 0.0923… = 13
            // pixels right of center. A positive Y moves the pointer up, since screen Y grows
            // downward.
            X_desk = X_desk + Rw.X_Prev_Value / FattM;
            Y_desk = Y_desk - Rw.Y_Prev_Value / FattM;

            // Convert.ToInt32 rounds to the nearest whole pixel, with halves going to the even
            // number.
            Cursor.Position = new System.Drawing.Point(Convert.ToInt32(X_desk), Convert.ToInt32(Y_desk));

        }

        private void PictureGrid_MouseMove(object sender, MouseEventArgs e)
        {

            // 478 and 314 at the grid's designed 483 x 319; read from the grid, so that the zero
            // point stays the one Set uses when the form is scaled to another font (as on Mono).
            int X_Pictup = PictureGrid.Width - 4;
            int Y_Pictup = PictureGrid.Height - 4;
            int X_offset = 7;
            int Y_offset = 125;

            // Emus and passengers

            if (Rw.Engine == false) Y_offset = 22;


            int X_desk = Left + PictureGrid.Left + FrameCamera.Left + X_offset;
            int Y_desk = Top + PictureGrid.Top + FrameCamera.Top + Y_offset;

            X_desk = X_desk + X_Pictup / 2;
            Y_desk = Y_desk + Y_Pictup / 2;

            int X;
            int Y;

            X = Cursor.Position.X - X_desk;
            Y = (Cursor.Position.Y - Y_desk);

            // The tooltip is reset only when the pixel changes. The scale is the inverse of Set's:
            // 13 pixels right read as "1.2", and 13 pixels up also read as "1.2" once Y is
            // negated. The text uses the current culture's decimal sign.
            if (X != OldX | Y != OldY)
            {
                OldX = X;
                OldY = Y;
                // When the grid is clicked, Rw.CurX and Rw.CurY hold the last position shown.
                Rw.CurX = string.Format("{0:F1}", X * Fatt);
                Rw.CurY = string.Format("{0:F1}", Y * Fatt * -1);
                toolTip1.SetToolTip(PictureGrid, "X: " + Rw.CurX + "    Y: " + Rw.CurY);
            }

        }

        private void PictureGrid_Click(object sender, EventArgs e)
        {

            PictureGrid.Cursor = Cursors.Default;
            toolTip1.SetToolTip(PictureGrid, "Wait....");

            // The cast relies on the Click event carrying MouseEventArgs, which gives the button.
            // Only the left button goes on; any other returns to the preview.
            MouseEventArgs m = (MouseEventArgs)e;

            // ***** Confronta i comandi del mouse *****

            Rw.FlagFileDef = false;

            if (m.Button == MouseButtons.Left)
            {

                // *** Controlla se esiste il file .def ****

                string fileDef = Rw.FileBinSelez;

                // The .bin ending is swapped for .def, trying three spellings. If none matches,
                // the whole path is upper-cased first. "cab.bin" gives "cab.def", while "Cab.bIn"
                // ends as "CAB.def" with its folders upper-cased too.
                fileDef = fileDef.Replace(".bin", ".def");
                if (fileDef == Rw.FileBinSelez) fileDef = Rw.FileBinSelez.Replace(".Bin", ".def");
                if (fileDef == Rw.FileBinSelez) fileDef = Rw.FileBinSelez.Replace(".BIN", ".def");
                if (fileDef == Rw.FileBinSelez) fileDef = Rw.FileBinSelez.ToUpper().Replace(".BIN", ".def");

                // No .def yet: the .bin is copied to it as the original, and the values shown
                // become the originals, even if the copy fails. FlagFileDef is set only when the
                // copy worked.
                if (!File.Exists(fileDef))
                {
                    try
                    {
                        // *** Copy file di default ***

                        Rw.X_Orig_Value = Rw.X_Prev_Value;
                        Rw.Y_Orig_Value = Rw.Y_Prev_Value;
                        Rw.Z_Orig_Value = Rw.Z_Prev_Value;

                        File.Copy(Rw.FileBinSelez, fileDef);

                        Rw.FlagFileDef = true;

                    }
                    catch
                    {
                    }

                }
                else
                {

                    // All twelve offsets are zeroed so that a camera missing from the .def reads
                    // as 0, not as the current file's value. LeggiFileBin then overwrites them
                    // with the original values, and also sets OldFileBin and the camera buttons
                    // from the .def.
                    X_CameraOffset = 0;
                    Y_CameraOffset = 0;
                    Z_CameraOffset = 0;

                    X_Window_CameraOffset = 0;
                    Y_Window_CameraOffset = 0;
                    Z_Window_CameraOffset = 0;

                    X_CameraLeftOffset = 0;
                    Y_CameraLeftOffset = 0;
                    Z_CameraLeftOffset = 0;

                    X_CameraRightOffset = 0;
                    Y_CameraRightOffset = 0;
                    Z_CameraRightOffset = 0;


                    Rw.Serz = TxtRwPath.Text + @"\serz.exe";
                    string Eseguibile = Path.Combine(Rw.PathTmp, "serz.exe");

                    // The serz.exe copy placed here is not deleted by this method; a later search,
                    // Elabora or FormClosed removes it.
                    if (!File.Exists(Eseguibile))
                    {
                        File.Copy(Rw.Serz, Eseguibile, true);
                    }

                    LeggiFileBin(fileDef);

                    // Only the camera being edited gets Orig values, taken from the slot Set
                    // chose.
                    if (Rw.Opzione == 1)
                    {
                        Rw.X_Orig_Value = X_CameraOffset;
                        Rw.Y_Orig_Value = Y_CameraOffset;
                        Rw.Z_Orig_Value = Z_CameraOffset;
                    }
                    if (Rw.Opzione == 2)
                    {
                        Rw.X_Orig_Value = X_Window_CameraOffset;
                        Rw.Y_Orig_Value = Y_Window_CameraOffset;
                        Rw.Z_Orig_Value = Z_Window_CameraOffset;
                    }
                    if (Rw.Opzione == 3)
                    {
                        Rw.X_Orig_Value = X_CameraLeftOffset;
                        Rw.Y_Orig_Value = Y_CameraLeftOffset;
                        Rw.Z_Orig_Value = Z_CameraLeftOffset;
                    }
                    if (Rw.Opzione == 4)
                    {
                        Rw.X_Orig_Value = X_CameraRightOffset;
                        Rw.Y_Orig_Value = Y_CameraRightOffset;
                        Rw.Z_Orig_Value = Z_CameraRightOffset;
                    }
                }

                // Apre maschera di conferma

                Position Esegui = new Position();
                DialogResult result = Esegui.ShowDialog(this);
                Esegui.Dispose();

                // Cancel returns to the preview. OK locks the grid and camera buttons and turns
                // BtnConfig on, so the next camera needs a fresh load of the file.
                if (result == DialogResult.Cancel)
                {
                    // Torna indietro
                    Select_ComboEngine();
                    return;

                }
                else
                {
                    // *** Conferma ***
                    PictureGrid.Enabled = false;
                    BtnCameraPrimary.Enabled = false;
                    BtnCameraSecondary.Enabled = false;
                    BtnLeft.Enabled = false;
                    BtnRight.Enabled = false;
                    BtnConfig.Enabled = true;
                }

            }
            else
            {
                Select_ComboEngine();

            }

        }
    }
}
