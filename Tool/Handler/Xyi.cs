/*
 * Reads every Kls record from a LiteDB file opened with the password Kvs.A8[Ns.P] and stores the
 * list, sorted by Id, in Qmva.Zs. Each record's B is published in that same order as the array
 * Ins.X, and both are null when loading fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValmeRel;
using Tool.Models;
using Tool.Common;
using LiteDB;

namespace Tool.Handler
{
    internal class Xyi
    {
        internal static bool Init()
        {
            var xe = Load();
            Qmva.Zs = xe;

            // A null list from Load must be mirrored in Ins.X, because calling OrderBy on null
            // would throw.
            if (xe == null)
            {
                Ins.X = null;
            }
            else
            {
               
                // This repeats Load's ordering by Id.ToSqlGuid, so Ins.X[i] is always the B of
                // Qmva.Zs[i].
                Ins.X = xe.OrderBy(p => p.Id.ToSqlGuid()).Select(p => p.B).ToArray();
            }

            return true;
        }



        static List<Kls> Load()
        {
            if (!Obc.Fe(Sxv.A4))
            {
                return null;
            }
            try
            {

                using (var db = new LiteDatabase(new ConnectionString { Filename = Sxv.A4, Password = Kvs.A8[Ns.P], Upgrade = true }))
                {

                    var ar = db.GetCollection<Kls>(Dll.A4()).FindAll();
                    // ToList forces the lazy query to run while the database is still open, before
                    // the using block disposes it.
                    return ar.OrderBy(p => p.Id.ToSqlGuid()).ToList();
                }

            }
            catch (Exception)
            {
                // Any failure while opening or reading gives null, which Init turns into a null
                // Ins.X.
                return null;
            }
        }
    }
}
