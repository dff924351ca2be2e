/*
 * Decides the name shown as licence holder from a .lic file in the RailWorks folder, or falls back
 * to demo mode. The file is read line by line. Lines at 40 fixed positions are stored into
 * numbered slots, in an order unrelated to their position, and two later lines act as markers. The
 * slots joined from 1 to 40 and trimmed give the name, which ends up in Rw.License_Rw. An absent
 * file, failing markers or an empty join all lead to the demo message and "Demo version".
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace RW_Camera_Cab_Position
{
    partial class RWCameraCabPosition
    {

        private void LeggiFileLic(String FileNew)
        {

            // The result starts as "Demo version", which is what a missing file leaves in
            // Rw.License_Rw.
            String RisultatoTri = "Demo version";

            // The demo message is built up front, since both the missing-file path and the
            // invalid-file path show it.
            DemoVersionText = "Lic File invalid or not found!";
            DemoVersionText = DemoVersionText + "\n\nWith a free donation you will receive your file Lic for you customized.";
            DemoVersionText = DemoVersionText + "\n\nAt this moment these tools will run in 'Demo version'!";
            DemoVersionText = DemoVersionText + "\n\n________________________";

            DemoVersionText = DemoVersionText + "\n\nIn this 'Demo version' you can configuration only some KUJU rail vehicles, and more precisely:";

            DemoVersionText = DemoVersionText + "\n\nENGINE";
            DemoVersionText = DemoVersionText + "\n" + @"..RailVehicles\Electric\BR101\Default\CabView\br101 cab camera";
            DemoVersionText = DemoVersionText + "\n" + @"..RailVehicles\Electric\BR101\Default\CabView\br101_head_out_camera";

            DemoVersionText = DemoVersionText + "\n\nPASSENGERS";
            DemoVersionText = DemoVersionText + "\n" + @"..RailVehicles\Passenger\Bimz\Default\PassengerView\bimz passview";

            DemoVersionText = DemoVersionText + "\n\n________________________";
            DemoVersionText = DemoVersionText + "\n\nNOTE:";
            DemoVersionText = DemoVersionText + "\nIn the licensed version will allow ALL configurations of ALL rail vehicles and ALL their cameras.";


            if (!File.Exists(FileNew))
            {

                MessageBox.Show(DemoVersionText, "Information for user", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            else
            {
                // *** Legge il file ***

                int RigaLetta = 1;

                // Lines are counted from 1, so RigaLetta is the position of the line just read.
                StreamReader joker = new StreamReader(FileNew);

                // Slot 0 is never filled or read. Slots 1 to 40 each take one line, and a slot
                // whose line lies past the end of the file stays null.
                string[] ArrayChiara = new string[41];
                string Riga = "";
                bool ctrlO = false;
                bool ctrlK = false;


                // Emptied so that only the slot contents make up the name.
                RisultatoTri = "";


                while ((Riga = joker.ReadLine()) != null)
                {

                    // Legge

                    if (RigaLetta == 103)
                    {
                        // Each listed position fills exactly one slot. Positions and slots do not
                        // run in the same order, so the join below follows slot numbers, not file
                        // order.
                        ArrayChiara[20] = Riga;
                    }
                    if (RigaLetta == 120)
                    {
                        ArrayChiara[19] = Riga;
                    }
                    if (RigaLetta == 145)
                    {
                        ArrayChiara[18] = Riga;
                    }
                    if (RigaLetta == 164)
                    {
                        ArrayChiara[17] = Riga;
                    }
                    if (RigaLetta == 182)
                    {
                        ArrayChiara[16] = Riga;
                    }
                    if (RigaLetta == 201)
                    {
                        ArrayChiara[15] = Riga;
                    }
                    if (RigaLetta == 223)
                    {
                        ArrayChiara[14] = Riga;
                    }
                    if (RigaLetta == 242)
                    {
                        ArrayChiara[13] = Riga;
                    }
                    if (RigaLetta == 266)
                    {
                        ArrayChiara[12] = Riga;
                    }
                    if (RigaLetta == 285)
                    {
                        ArrayChiara[11] = Riga;
                    }
                    if (RigaLetta == 307)
                    {
                        ArrayChiara[30] = Riga;
                    }
                    if (RigaLetta == 328)
                    {
                        ArrayChiara[29] = Riga;
                    }
                    if (RigaLetta == 342)
                    {
                        ArrayChiara[28] = Riga;
                    }
                    if (RigaLetta == 361)
                    {
                        ArrayChiara[27] = Riga;
                    }
                    if (RigaLetta == 388)
                    {
                        ArrayChiara[26] = Riga;
                    }
                    if (RigaLetta == 406)
                    {
                        ArrayChiara[25] = Riga;
                    }
                    if (RigaLetta == 428)
                    {
                        ArrayChiara[24] = Riga;
                    }
                    if (RigaLetta == 442)
                    {
                        ArrayChiara[23] = Riga;
                    }
                    if (RigaLetta == 460)
                    {
                        ArrayChiara[22] = Riga;
                    }
                    if (RigaLetta == 485)
                    {
                        ArrayChiara[21] = Riga;
                    }
                    if (RigaLetta == 500)
                    {
                        ArrayChiara[10] = Riga;
                    }
                    if (RigaLetta == 523)
                    {
                        ArrayChiara[9] = Riga;
                    }
                    if (RigaLetta == 541)
                    {
                        ArrayChiara[8] = Riga;
                    }
                    if (RigaLetta == 567)
                    {
                        ArrayChiara[7] = Riga;
                    }
                    if (RigaLetta == 584)
                    {
                        ArrayChiara[6] = Riga;
                    }
                    if (RigaLetta == 601)
                    {
                        ArrayChiara[5] = Riga;
                    }
                    if (RigaLetta == 628)
                    {
                        ArrayChiara[4] = Riga;
                    }
                    if (RigaLetta == 642)
                    {
                        ArrayChiara[3] = Riga;
                    }
                    if (RigaLetta == 665)
                    {
                        ArrayChiara[2] = Riga;
                    }
                    if (RigaLetta == 687)
                    {
                        ArrayChiara[1] = Riga;
                    }
                    if (RigaLetta == 700)
                    {
                        ArrayChiara[40] = Riga;
                    }
                    if (RigaLetta == 723)
                    {
                        ArrayChiara[39] = Riga;
                    }
                    if (RigaLetta == 748)
                    {
                        ArrayChiara[38] = Riga;
                    }
                    if (RigaLetta == 761)
                    {
                        ArrayChiara[37] = Riga;
                    }
                    if (RigaLetta == 781)
                    {
                        ArrayChiara[36] = Riga;
                    }
                    if (RigaLetta == 809)
                    {
                        ArrayChiara[35] = Riga;
                    }
                    if (RigaLetta == 825)
                    {
                        ArrayChiara[34] = Riga;
                    }
                    if (RigaLetta == 848)
                    {
                        ArrayChiara[33] = Riga;
                    }
                    if (RigaLetta == 862)
                    {
                        ArrayChiara[32] = Riga;
                    }
                    if (RigaLetta == 887)
                    {
                        ArrayChiara[31] = Riga;
                    }
                    // The first marker counts only when the trimmed line is exactly "O".
                    if (RigaLetta == 921)
                    {
                        if (Riga.Trim() == "O")
                        {
                            ctrlO = true;
                        }
                    }
                    // The second marker is checked only after the first one held, so a true ctrlK
                    // means both held.
                    if (RigaLetta == 943)
                    {
                        if (ctrlO)
                        {
                            if (Riga.Trim() == "K")
                            {
                                ctrlK = true;
                            }
                        }
                    }

                    RigaLetta = RigaLetta + 1;

                }

                // The file is released before the result is built from the slots.
                joker.Dispose();
                joker.Close();


                for (RigaLetta = 1; RigaLetta < 41; RigaLetta++)
                {
                    // A null slot adds nothing, since joining null to a string gives the string. A
                    // 500-line file fills only the slots whose positions lie at or below 500.
                    RisultatoTri = RisultatoTri + ArrayChiara[RigaLetta];
                }

                // Trim drops leading and trailing whitespace, so slots holding only spaces make an
                // empty name.
                RisultatoTri = RisultatoTri.Trim();

                if (!ctrlO && !ctrlK)
                {
                    // decriptat negativ
                    RisultatoTri = "";

                }

                // The second marker decides on its own: without it the name is cleared, whatever
                // the slots held.
                if (!ctrlK)
                {
                    // decriptat negativ
                    RisultatoTri = "";

                }



                //file esiste...

                if (RisultatoTri == "")
                {
                    // An empty name shows the demo message and falls back to "Demo version".
                    MessageBox.Show(DemoVersionText, "Information for user", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    RisultatoTri = "Demo version";
                }


            }

            // The constructor reads Rw.License_Rw after this call and adds it to the window title.
            Rw.License_Rw = RisultatoTri;

            // Only a real name brings this second message; the demo path has already shown its
            // own.
            if (Rw.License_Rw != "Demo version")
            {
                MessageBox.Show(("This tools customized for " + Rw.License_Rw + ", all right reserved!"), "Information for user", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
    }
}
