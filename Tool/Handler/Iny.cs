/*
 * Loads a string array from a password-protected LiteDB file into Sojc.A1. The value is left null
 * when Obc.Fe rejects the path, no usable first record exists, or reading fails.
 */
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



        internal static string[] B()
        {
            // When this check fails, the database is never opened.
            if (!Obc.Fe(Ysx.A3))
            {
                return null;
            }
            try
            {

                // Opened with the Oxt.A6 password (a 4.x file is upgraded); only
                // the first record is used.
                using (var db = new LiteDatabase(new ConnectionString { Filename = Ysx.A3, Password = Oxt.A6, Upgrade = true }))
                {
                    var aw = db.GetCollection<Nkih>(Dll.A3()).FindAll().FirstOrDefault();
                    // A missing record, or an S that is null, empty or whitespace, yields null
                    // instead of a deserialisation attempt.
                    if (string.IsNullOrWhiteSpace(aw?.S))
                    {
                        return null;
                    }

                    return JsonHelper.Deserialize<string[]>(aw.S);
                }

            }
            catch (Exception)
            {
                // Any exception from opening, reading or parsing becomes null, so Init stores null
                // rather than failing.
                return null;
            }


        }



    }
}
