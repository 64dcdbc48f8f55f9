/*
 * Produces one reply per Response call by choosing a CSV file from the play mode and mode detail
 * held in Setting's static fields. It reads that file as Shift_JIS and takes a random
 * comma-separated field. Every branch reads the whole file and lets each line overwrite the
 * result, so only the last line's pick survives. Modes 5 and 6 put the player name from Setting
 * and a fixed Japanese request in front of the field; the other modes return the field as it is.
 * Creating an instance also builds a Setting, whose constructor resets the shared display value to
 * 0.
 */
using System;
using System.IO;
using System.Text;


namespace test2
{
    /// <summary>
    /// Overrides Response only. The name passed to the constructor is stored in Responder, but the
    /// reply ignores it and draws on Setting instead.
    /// </summary>
    class RandomResponder : Responder
    {
        /// <summary>
        /// Holds the last reply and is kept across calls. A mode or detail with no matching case,
        /// or an empty file, returns the previous reply, or null on a fresh instance.
        /// </summary>
        private string responses;
        /// <summary>
        /// Refreshed from Setting at the start of each Response; only modes 5 and 6 use it.
        /// </summary>
        private string playername;
        /// <summary>
        /// Constructing this Setting runs its constructor, which zeroes the static display field
        /// shared by every Setting. The getters used below read statics, so any Setting instance
        /// would return the same values.
        /// </summary>
        Setting setting = new Setting();

        /// <summary>
        /// One generator per responder, reused for every line of every file this instance reads.
        /// </summary>
        Random random = new Random();
        /// <summary>
        /// The name goes straight to Responder; nothing in this class reads it back.
        /// </summary>
        public RandomResponder(string name) : base(name) { }
        

        /// <summary>
        /// Paths start with ..\..\ and are resolved against the process's current directory, so the
        /// CSV files must sit two levels above it. A missing file makes the StreamReader
        /// constructor throw, and that exception leaves Response.
        /// </summary>
        public override string Response()
        {
            // Read on every call so that a name changed through Setting between calls appears in
            // the next prompt.
            playername = setting.GetName();
            int mode = setting.GetMode();
            // Together with mode this selects the file. Detail values are read per mode, so detail
            // 2 is valid in modes 0, 2, 3 and 13 but matches nothing in mode 1.
            int mode_detail = setting.GetModeDetail();

            // Modes 0 to 13 have cases. A mode outside that range, or a detail its inner switch
            // lacks, runs no branch and falls through to return the unchanged responses.
            switch(mode){
                // Mode 0 accepts details 0 to 2, which choose the morning, noon or night greeting
                // file.
                case 0:
                    switch(mode_detail){
                        case 0:
                            // Worked example: a last line of a,b,c splits into three fields, and
                            // random.Next(0, 3) yields 0, 1 or 2 because the upper bound is
                            // exclusive; that field becomes the reply. A line with no comma yields
                            // one field, so it is returned whole, and an empty last line returns
                            // an empty string.
                            StreamReader sr_0_0 = new StreamReader(@"..\..\greeting_morning.csv", Encoding.GetEncoding("Shift_JIS"));
                            // EndOfStream is checked before each ReadLine, so ReadLine does not
                            // return null here and a final newline adds no extra empty line.
                            while (!sr_0_0.EndOfStream)
                            {
                                string[] greeting_array = sr_0_0.ReadLine().Split(',');
                                int i = random.Next(0, greeting_array.Length);
                                // Overwritten on each pass. Earlier lines shape the result only by
                                // advancing random, since each of them consumes one draw.
                                responses = greeting_array[i];
                            }
                            sr_0_0.Close();
                            break;
                        case 1:
                            // Same read-and-pick loop as the morning case, applied to the noon
                            // file.
                            StreamReader sr_0_1 = new StreamReader(@"..\..\greeting_noon.csv", Encoding.GetEncoding("Shift_JIS"));
                            while(!sr_0_1.EndOfStream)
                            {
                                string[] greeting_array = sr_0_1.ReadLine().Split(',');
                                int i = random.Next(0, greeting_array.Length);
                                responses = greeting_array[i];
                            }
                            sr_0_1.Close();
                            break;
                        case 2:
                            // Night file. Detail 3 or higher in mode 0 leaves responses untouched.
                            StreamReader sr_0_2 = new StreamReader(@"..\..\greeting_night.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_0_2.EndOfStream)
                            {
                                string[] greeting_array = sr_0_2.ReadLine().Split(',');
                                int i = random.Next(0, greeting_array.Length);
                                responses = greeting_array[i];
                            }
                            sr_0_2.Close();
                            break;
                    }
                    break;
                
                // Mode 1 has two details: 0 reads love_easy.csv and 1 reads love_hard.csv.
                case 1:
                    switch(mode_detail){
                        case 0:
                            // The chosen field is returned unprefixed, unlike modes 5 and 6.
                            StreamReader sr_1_0 = new StreamReader(@"..\..\love_easy.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_1_0.EndOfStream)
                            {
                                string[] love_array = sr_1_0.ReadLine().Split(',');
                                int i = random.Next(0, love_array.Length);
                                responses = love_array[i];
                            }
                            sr_1_0.Close();
                            break;
                        case 1:
                            StreamReader sr_1_1 = new StreamReader(@"..\..\love_hard.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_1_1.EndOfStream)
                            {
                                string[] love_array = sr_1_1.ReadLine().Split(',');
                                int i = random.Next(0, love_array.Length);
                                responses = love_array[i];
                            }
                            sr_1_1.Close();
                            break;
                    }
                    break;

                // Mode 2 chooses among three anime files with details 0, 1 and 2; the file names
                // are the only difference between the branches.
                case 2:
                    switch(mode_detail){
                        case 0:
                            // Detail 0 reads anime90.csv, detail 1 anime00.csv and detail 2
                            // anime11.csv, all with the same last-line pick.
                            StreamReader sr_2_0 = new StreamReader(@"..\..\anime90.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_2_0.EndOfStream)
                            {
                                string[] asobi_array = sr_2_0.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_2_0.Close();
                            break;
                        case 1:
                            StreamReader sr_2_1 = new StreamReader(@"..\..\anime00.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_2_1.EndOfStream)
                            {
                                string[] asobi_array = sr_2_1.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_2_1.Close();
                            break;
                        case 2:
                            StreamReader sr_2_2 = new StreamReader(@"..\..\anime11.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_2_2.EndOfStream)
                            {
                                string[] asobi_array = sr_2_2.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_2_2.Close();
                            break;
                    }
                    break;

                // Mode 3 mirrors mode 2, with comic files at the same three detail values.
                case 3:
                    switch(mode_detail){
                        case 0:
                            // Detail 0 reads comic90.csv, detail 1 comic00.csv and detail 2
                            // comic11.csv; detail 3 or higher matches nothing.
                            StreamReader sr_3_0 = new StreamReader(@"..\..\comic90.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_3_0.EndOfStream)
                            {
                                string[] asobi_array = sr_3_0.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_3_0.Close();
                            break;
                        case 1:
                            StreamReader sr_3_1 = new StreamReader(@"..\..\comic00.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_3_1.EndOfStream)
                            {
                                string[] asobi_array = sr_3_1.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_3_1.Close();
                            break;
                        case 2:
                            StreamReader sr_3_2 = new StreamReader(@"..\..\comic11.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_3_2.EndOfStream)
                            {
                                string[] asobi_array = sr_3_2.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_3_2.Close();
                            break;
                    }
                    break;
                
                // Mode 4 offers details 0 and 1, reading houga.csv or youga.csv.
                case 4:
                    switch(mode_detail){
                        case 0:
                            StreamReader sr_4_0 = new StreamReader(@"..\..\houga.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_4_0.EndOfStream)
                            {
                                string[] asobi_array = sr_4_0.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_4_0.Close();
                            break;
                        case 1:
                            StreamReader sr_4_1 = new StreamReader(@"..\..\youga.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_4_1.EndOfStream)
                            {
                                string[] asobi_array = sr_4_1.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_4_1.Close();
                            break;
                    }
                    break;
                
                // Mode 5 is one of two modes that build the reply around the player name. Details
                // 0 and 1 read the easy or the full monomane file.
                case 5:
                switch(mode_detail){
                        case 0:
                            StreamReader sr_5_0 = new StreamReader(@"..\..\monomane_easy.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_5_0.EndOfStream)
                            {
                                string[] asobi_array = sr_5_0.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                // The reply is the player name, a fixed Japanese request for an
                                // impression, then the chosen field. A null playername
                                // concatenates as an empty string, so the reply then begins with
                                // the fixed text.
                                responses = playername + " さん、モノマネおねがいします～　" + asobi_array[i];
                            }
                            sr_5_0.Close();
                            break;
                        case 1:
                            StreamReader sr_5_1 = new StreamReader(@"..\..\monomane.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_5_1.EndOfStream)
                            {
                                string[] asobi_array = sr_5_1.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                // Same prefix as detail 0; only the source file differs.
                                responses = playername + " さん、モノマネおねがいします～　" + asobi_array[i];
                            }
                            sr_5_1.Close();
                            break;
                    }
                    break;

                // Mode 6 follows the mode 5 pattern, with the fast_speak files at details 0 and 1.
                case 6:
                switch(mode_detail){
                        case 0:
                            StreamReader sr_6_0 = new StreamReader(@"..\..\fast_speak_easy.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_6_0.EndOfStream)
                            {
                                string[] asobi_array = sr_6_0.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                // The fixed text asks the player for a tongue twister said three
                                // times in a row, and the chosen field follows it.
                                responses = playername + " さん、早口言葉おねがいします～(3回連続で)　" +  asobi_array[i];
                            }
                            sr_6_0.Close();
                            break;
                        case 1:
                            StreamReader sr_6_1 = new StreamReader(@"..\..\fast_speak.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_6_1.EndOfStream)
                            {
                                string[] asobi_array = sr_6_1.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                // Identical prefix to detail 0, taken from fast_speak.csv instead
                                // of the easy file.
                                responses = playername + " さん、早口言葉おねがいします～(3回連続で)　" +  asobi_array[i];
                            }
                            sr_6_1.Close();
                            break;
                    }
                    break;

                // From mode 7 through mode 12, detail 0 reads the file whose name ends in _easy
                // and detail 1 the file without that suffix. The field is returned unprefixed, and
                // any other detail matches nothing.
                case 7:
                switch(mode_detail){
                        case 0:
                            // Oogiri_easy.csv feeds detail 0; Oogiri.csv feeds detail 1 below.
                            StreamReader sr_7_0 = new StreamReader(@"..\..\Oogiri_easy.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_7_0.EndOfStream)
                            {
                                string[] asobi_array = sr_7_0.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_7_0.Close();
                            break;
                        case 1:
                            StreamReader sr_7_1 = new StreamReader(@"..\..\Oogiri.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_7_1.EndOfStream)
                            {
                                string[] asobi_array = sr_7_1.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_7_1.Close();
                            break;
                    }
                    break;

                // Mode 8 pairs Ghost_easy.csv with Ghost.csv.
                case 8:
                    switch(mode_detail){
                        case 0:
                            StreamReader sr_8_0 = new StreamReader(@"..\..\Ghost_easy.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_8_0.EndOfStream)
                            {
                                string[] asobi_array = sr_8_0.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_8_0.Close();
                            break;
                        case 1:
                            StreamReader sr_8_1 = new StreamReader(@"..\..\Ghost.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_8_1.EndOfStream)
                            {
                                string[] asobi_array = sr_8_1.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_8_1.Close();
                            break;
                    }
                    break;

                // Mode 9 pairs English_easy.csv with English.csv.
                case 9:
                    switch(mode_detail){
                        case 0:
                            StreamReader sr_9_0 = new StreamReader(@"..\..\English_easy.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_9_0.EndOfStream)
                            {
                                string[] asobi_array = sr_9_0.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_9_0.Close();
                            break;
                        case 1:
                            StreamReader sr_9_1 = new StreamReader(@"..\..\English.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_9_1.EndOfStream)
                            {
                                string[] asobi_array = sr_9_1.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_9_1.Close();
                            break;
                    }
                    break;

                // Mode 10 pairs Kanji_easy.csv with Kanji.csv.
                case 10:
                    switch(mode_detail){
                        case 0:
                            StreamReader sr_10_0 = new StreamReader(@"..\..\Kanji_easy.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_10_0.EndOfStream)
                            {
                                string[] asobi_array = sr_10_0.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_10_0.Close();
                            break;
                        case 1:
                            StreamReader sr_10_1 = new StreamReader(@"..\..\Kanji.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_10_1.EndOfStream)
                            {
                                string[] asobi_array = sr_10_1.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_10_1.Close();
                            break;
                    }
                    break;
                
                // Mode 11 pairs Geinou_easy.csv with Geinou.csv.
                case 11:
                    switch(mode_detail){
                        case 0:
                            StreamReader sr_11_0 = new StreamReader(@"..\..\Geinou_easy.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_11_0.EndOfStream)
                            {
                                string[] asobi_array = sr_11_0.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_11_0.Close();
                            break;
                        case 1:
                            StreamReader sr_11_1 = new StreamReader(@"..\..\Geinou.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_11_1.EndOfStream)
                            {
                                string[] asobi_array = sr_11_1.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_11_1.Close();
                            break;
                    }
                    break;

                // Mode 12 pairs IT_easy.csv with IT.csv; it is the last mode that uses the
                // easy/full split.
                case 12:
                    switch(mode_detail){
                        case 0:
                            StreamReader sr_12_0 = new StreamReader(@"..\..\IT_easy.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_12_0.EndOfStream)
                            {
                                string[] asobi_array = sr_12_0.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_12_0.Close();
                            break;
                        case 1:
                            StreamReader sr_12_1 = new StreamReader(@"..\..\IT.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_12_1.EndOfStream)
                            {
                                string[] asobi_array = sr_12_1.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_12_1.Close();
                            break;
                    }
                    break;

                // Mode 13 is the widest, with ten details from 0 to 9. It has no _easy file; each
                // detail names a separate file, from Teacher.csv at 0 to conbini.csv at 9.
                case 13:
                    switch(mode_detail){
                        case 0:
                            // Details 0 to 4 read Teacher, Seiyu, Idle, model and Announcer in
                            // that order.
                            StreamReader sr_13_0 = new StreamReader(@"..\..\Teacher.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_13_0.EndOfStream)
                            {
                                string[] asobi_array = sr_13_0.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_13_0.Close();
                            break;
                        case 1:
                            StreamReader sr_13_1 = new StreamReader(@"..\..\Seiyu.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_13_1.EndOfStream)
                            {
                                string[] asobi_array = sr_13_1.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_13_1.Close();
                            break;
                        case 2:
                            StreamReader sr_13_2 = new StreamReader(@"..\..\Idle.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_13_2.EndOfStream)
                            {
                                string[] asobi_array = sr_13_2.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_13_2.Close();
                            break;
                        case 3:
                            StreamReader sr_13_3 = new StreamReader(@"..\..\model.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_13_3.EndOfStream)
                            {
                                string[] asobi_array = sr_13_3.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_13_3.Close();
                            break;
                        case 4:
                            StreamReader sr_13_4 = new StreamReader(@"..\..\Announcer.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_13_4.EndOfStream)
                            {
                                string[] asobi_array = sr_13_4.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_13_4.Close();
                            break;
                        case 5:
                            // Details 5 to 9 read Musical_actor, Umpire, Uranai, host and conbini
                            // in that order.
                            StreamReader sr_13_5 = new StreamReader(@"..\..\Musical_actor.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_13_5.EndOfStream)
                            {
                                string[] asobi_array = sr_13_5.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_13_5.Close();
                            break;
                        case 6:
                            StreamReader sr_13_6 = new StreamReader(@"..\..\Umpire.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_13_6.EndOfStream)
                            {
                                string[] asobi_array = sr_13_6.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_13_6.Close();
                            break;
                        case 7:
                            StreamReader sr_13_7 = new StreamReader(@"..\..\Uranai.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_13_7.EndOfStream)
                            {
                                string[] asobi_array = sr_13_7.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_13_7.Close();
                            break;
                        case 8:
                            StreamReader sr_13_8 = new StreamReader(@"..\..\host.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_13_8.EndOfStream)
                            {
                                string[] asobi_array = sr_13_8.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_13_8.Close();
                            break;
                        case 9:
                            // Last valid detail. A detail of 10 or more in mode 13 matches no
                            // case.
                            StreamReader sr_13_9 = new StreamReader(@"..\..\conbini.csv", Encoding.GetEncoding("Shift_JIS"));
                            while (!sr_13_9.EndOfStream)
                            {
                                string[] asobi_array = sr_13_9.ReadLine().Split(',');
                                int i = random.Next(0, asobi_array.Length);
                                responses = asobi_array[i];
                            }
                            sr_13_9.Close();
                            break;
                    }
                    break;
            }

            // Returns whatever the last executed branch stored. It can be null when no branch ran
            // on a fresh instance or the chosen file was empty.
            return responses;
        }
    }
}
