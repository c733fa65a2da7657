using System;
using System.Linq;
using Tool.Models;
using Tool.Common;
using LiteDB;

namespace Tool.Handler
{
    internal class Iny
    {
        internal static bool Init()
        {
            Sojc.A1 = B();

            return true;
        }



        /// <summary>
        /// Null when the file is missing, the first record's S is blank, or any read error happens.
        /// </summary>
        internal static string[] B()
        {
            if (!Obc.Fe(Ysx.A3))
            {
                return null;
            }
            try
            {

                // Opened through a disk service with a null mapper and the Oxt.A6 setting; only
                // the first record is used.
                using (var db = new LiteDatabase(new FileDiskService(Ysx.A3, false), null, Oxt.A6))
                {
                    var aw = db.GetCollection<Nkih>(Dll.A3()).FindAll().FirstOrDefault();
                    if (string.IsNullOrWhiteSpace(aw?.S))
                    {
                        return null;
                    }

                    return Thhk.Tod<string[]>(aw.S);
                }

            }
            catch (Exception)
            {
                return null;
            }


        }



    }
}
