/*
 * Reads one vehicle's camera offsets into the form. The given .bin is copied to tmp.bin in
 * Rw.PathTmp, and the serz.exe copy there turns it into tmp.xml. The XML is then scanned line by
 * line for four camera tags. After each tag that appears, one line is skipped and the next three
 * value lines are stored in that camera's X, Z and Y fields. Set and the grid handlers work from
 * the flags and enabled camera buttons this leaves behind. serz.exe must already be in Rw.PathTmp
 * before the call, and Elabora and PictureGrid_Click copy it there first.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace RW_Camera_Cab_Position
{
    partial class RWCameraCabPosition
    {

        /// <summary>
        /// Converts one .bin with serz and reads the four camera offsets from the XML it writes.
        /// Each tag found enables its button and sets its flag; offsets whose tag is absent
        /// keep their previous values.
        /// </summary>
        private void LeggiFileBin(string FileBin)
        {

            // All three work files sit in Rw.PathTmp, the folder the other handlers also use. serz
            // is started there, and its output is looked for as tmp.xml next to tmp.bin.
            string FileBinTmp = Path.Combine(Rw.PathTmp, "tmp.bin");
            string Eseguibile = Path.Combine(Rw.PathTmp, "serz.exe");
            string Qxml = Path.Combine(Rw.PathTmp, "tmp.xml");
            string Riga = "";

            // BtnSelect_Click opens its file dialog at this path when no last file is saved in the
            // registry. When PictureGrid_Click reads a .def, this becomes the .def path.
            OldFileBin = FileBin;
            // The flags start false on every call, so after the scan they tell only which tags
            // this file has. The closing check uses them to choose between the two outcomes.
            FlagCameraPrimary = false;
            FlagCameraSecondary = false;
            FlagCameraLeft = false;
            FlagCameraRight = false;

            try
            {
                // File.Copy below does not overwrite, so a tmp.bin left from an earlier run has to
                // go first. If this delete fails, the error is ignored and the copy then fails
                // too.
                System.IO.File.Delete(FileBinTmp);
            }
            catch
            {
            }

            try
            {
                // If the copy fails, no tmp.bin exists and the File.Exists check skips everything
                // else. No value changes, no button is enabled and no message is shown.
                System.IO.File.Copy(FileBin, FileBinTmp);
            }
            catch
            {
            }

            if (File.Exists(FileBinTmp))
            {
                // serz runs hidden with Rw.PathTmp as its working folder. WaitForExit makes sure
                // tmp.xml is complete before it is opened.
                Process myOtherProcess = new Process();

                myOtherProcess.StartInfo.WorkingDirectory = Rw.PathTmp;
                myOtherProcess.StartInfo.FileName = Eseguibile;
                myOtherProcess.StartInfo.Arguments = FileBinTmp;
                myOtherProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                myOtherProcess.Start();
                myOtherProcess.WaitForExit();
                myOtherProcess.Close();

                try
                {
                    // Only the XML is needed from here on.
                    System.IO.File.Delete(FileBinTmp);
                }
                catch
                {
                }

                // Without a tmp.xml the method ends quietly, with all four flags false.
                if (File.Exists(Qxml))
                {

                    StreamReader reader = new StreamReader(Qxml);

                    while ((Riga = reader.ReadLine()) != null)
                    {
                        // Upper-casing and trimming let a tag match whatever its indentation or
                        // letter case. Each tag literal is upper-cased the same way before the
                        // compare.
                        Riga = Riga.ToUpper().Trim();

                        // After a block runs, Riga holds the last value read, such as "1.25",
                        // which equals no tag, so the later checks in the same pass fall through.
                        // A value line is cut to the text between its first '>' and the next '<':
                        // "<e>1.25</e>" gives "1.25", parsed as 1.25.
                        if (Riga == "<cameraOffset>".ToUpper())
                        {
                            // The button and flag are set before any value is parsed, so they stay
                            // set even when the values cannot be read.
                            BtnCameraPrimary.Enabled = true;

                            FlagCameraPrimary = true;

                            // The line right after the tag is skipped unread.
                            Riga = reader.ReadLine();

                            // X

                            Riga = reader.ReadLine().Trim();
                            Riga = Riga.Substring(Riga.IndexOf(">") + 1);
                            Riga = Riga.Substring(0, Riga.IndexOf("<"));
                            // The comma swap is undone before parsing with the invariant culture.
                            Riga = Riga.Replace(".", ",");

                            // A failed parse ends this block. Values parsed before it are kept,
                            // and the later ones keep what they held before the call. With X read
                            // and Z unparsable, X_CameraOffset is new while Z_CameraOffset and
                            // Y_CameraOffset are unchanged.
                            try
                            {
                                X_CameraOffset = double.Parse(Riga.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);

                                // Z

                                Riga = reader.ReadLine().Trim();
                                Riga = Riga.Substring(Riga.IndexOf(">") + 1);
                                Riga = Riga.Substring(0, Riga.IndexOf("<"));
                                Riga = Riga.Replace(".", ",");
                                Z_CameraOffset = double.Parse(Riga.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);

                                // Y

                                Riga = reader.ReadLine().Trim();
                                Riga = Riga.Substring(Riga.IndexOf(">") + 1);
                                Riga = Riga.Substring(0, Riga.IndexOf("<"));
                                Riga = Riga.Replace(".", ",");
                                Y_CameraOffset = double.Parse(Riga.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                            }
                            catch
                            {
                            }


                        }


                        // Same layout as the cameraOffset block. These values feed Set when its
                        // option is 2.
                        if (Riga == "<windowCameraOffset>".ToUpper())
                        {
                            BtnCameraSecondary.Enabled = true;

                            FlagCameraSecondary = true;

                            Riga = reader.ReadLine();
                            // X

                            Riga = reader.ReadLine().Trim();
                            Riga = Riga.Substring(Riga.IndexOf(">") + 1);
                            Riga = Riga.Substring(0, Riga.IndexOf("<"));
                            Riga = Riga.Replace(".", ",");
                            try
                            {

                                X_Window_CameraOffset = double.Parse(Riga.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);

                                // Z

                                Riga = reader.ReadLine().Trim();
                                Riga = Riga.Substring(Riga.IndexOf(">") + 1);
                                Riga = Riga.Substring(0, Riga.IndexOf("<"));
                                Riga = Riga.Replace(".", ",");
                                Z_Window_CameraOffset = double.Parse(Riga.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);

                                // Y

                                Riga = reader.ReadLine().Trim();
                                Riga = Riga.Substring(Riga.IndexOf(">") + 1);
                                Riga = Riga.Substring(0, Riga.IndexOf("<"));
                                Riga = Riga.Replace(".", ",");
                                Y_Window_CameraOffset = double.Parse(Riga.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                            }
                            catch
                            {
                            }
                        }


                        // Same layout again. These values feed option 3 in Set, the external left
                        // button.
                        if (Riga == "<CameraLeftOffset>".ToUpper())
                        {
                            BtnLeft.Enabled = true;

                            FlagCameraLeft = true;

                            Riga = reader.ReadLine();

                            // X

                            Riga = reader.ReadLine().Trim();
                            Riga = Riga.Substring(Riga.IndexOf(">") + 1);
                            Riga = Riga.Substring(0, Riga.IndexOf("<"));
                            Riga = Riga.Replace(".", ",");

                            try
                            {

                                X_CameraLeftOffset = double.Parse(Riga.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);

                                // Z

                                Riga = reader.ReadLine().Trim();
                                Riga = Riga.Substring(Riga.IndexOf(">") + 1);
                                Riga = Riga.Substring(0, Riga.IndexOf("<"));
                                Riga = Riga.Replace(".", ",");
                                Z_CameraLeftOffset = double.Parse(Riga.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);

                                // Y

                                Riga = reader.ReadLine().Trim();
                                Riga = Riga.Substring(Riga.IndexOf(">") + 1);
                                Riga = Riga.Substring(0, Riga.IndexOf("<"));
                                Riga = Riga.Replace(".", ",");
                                Y_CameraLeftOffset = double.Parse(Riga.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);

                            }
                            catch
                            {
                            }
                        }


                        // Same layout. These values feed option 4, the external right button.
                        if (Riga == "<CameraRightOffset>".ToUpper())
                        {
                            BtnRight.Enabled = true;

                            FlagCameraRight = true;

                            Riga = reader.ReadLine();
                            // X

                            Riga = reader.ReadLine().Trim();
                            Riga = Riga.Substring(Riga.IndexOf(">") + 1);
                            Riga = Riga.Substring(0, Riga.IndexOf("<"));
                            Riga = Riga.Replace(".", ",");

                            try
                            {

                                X_CameraRightOffset = double.Parse(Riga.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);

                                // Z

                                Riga = reader.ReadLine().Trim();
                                Riga = Riga.Substring(Riga.IndexOf(">") + 1);
                                Riga = Riga.Substring(0, Riga.IndexOf("<"));
                                Riga = Riga.Replace(".", ",");
                                Z_CameraRightOffset = double.Parse(Riga.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);

                                // Y

                                Riga = reader.ReadLine().Trim();
                                Riga = Riga.Substring(Riga.IndexOf(">") + 1);
                                Riga = Riga.Substring(0, Riga.IndexOf("<"));
                                Riga = Riga.Replace(".", ",");
                                Y_CameraRightOffset = double.Parse(Riga.Replace(",", "."), System.Globalization.CultureInfo.InvariantCulture);
                            }
                            catch
                            {
                            }


                        }
                    }

                    // The reader is released before tmp.xml is deleted, since an open file could
                    // not be removed.
                    reader.Dispose();
                    reader.Close();

                    try
                    {
                        // Removing tmp.xml keeps a later call from reading this output again if
                        // serz then writes nothing.
                        System.IO.File.Delete(Qxml);
                    }
                    catch
                    {
                    }

                    // With at least one camera found, the user goes on with the camera buttons.
                    // BtnConfig stays off until PictureGrid_Click or Select_ComboEngine turns it
                    // on again.
                    if (FlagCameraPrimary || FlagCameraSecondary || FlagCameraLeft || FlagCameraRight)
                    {
                        // Action execute

                        BtnConfig.Enabled = false;
                    }
                    else
                    {
                        //Not camera point founded

                        ComboEngine.Enabled = false;
                        // With no camera tag, the vehicle list and its label are turned off and
                        // the user is told to choose a camera file.
                        LblVehicles.Enabled = false;

                        MessageBox.Show("This file not include camera information.\n\nSelect for example 'Camera cab.bin'", "Information for user", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    }

                }

            }

        }
    }

}
