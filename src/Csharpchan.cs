/*
 * Picks a user name at random from a comma-separated file and hands it to a new RandomResponder.
 * Dialogue returns that responder's reply, and GetName then reports the responder's name.
 */
using System;
using System.Text;
using System.IO;

namespace test2
{
    class Csharpchan
    {
        private string name;
        private string userName;
        private Responder responder;
        private RandomResponder res_random;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Only valid after Dialogue has run, since responder is assigned nowhere else.
        /// </summary>
        public string GetName()
        {
            return responder.Name;
        }
        public Csharpchan(string name)
        {
            this.name = name;
        }

        public string Dialogue()
        {
            Random random = new Random();
            StreamReader sr_name = new StreamReader(@"..\..\user_name.csv", Encoding.GetEncoding("Shift_JIS"));
            // Each line overwrites userName, so the result comes from the last line alone; an
            // empty file leaves userName unchanged (null on a new instance).
            while (!sr_name.EndOfStream)
            {
                string[] name_array = sr_name.ReadLine().Split(',');
                int i = random.Next(0, name_array.Length);
                userName = name_array[i];
            }
            sr_name.Close();

            // A fresh responder is built on every call, so its cached reply and its Random start
            // over each time.
            res_random = new RandomResponder(userName);
            responder = res_random;

            return responder.Response();
        }
    }
}
