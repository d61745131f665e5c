/*
 * Keeps an in-memory list of the non-deleted rows of the SQLite Plate table and answers lookups
 * against it. All lookups share the static Plates list, so LoadPlateList must succeed once before
 * FindPlate, IsPlateExist or IsInternalPlate can find anything. FindPlate matches on Alphanumeric,
 * while IsInternalPlate matches on Text together with the type "Nội bộ".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TGMTcs;

namespace VietParking.SQL
{
    class PlateMgr
    {
        /// <summary>
        /// Null until LoadPlateList first reads a table; a null result from LoadData leaves the
        /// previous list in place.
        /// </summary>
        public static List<Plate> Plates;

        /// <summary>
        /// All whitespace is removed, e.g. "51A 123" or "51A\n123" becomes "51A123".
        /// </summary>
        public static string FormatPlate(string plate)
        {
            // Remove whitespace
            plate = new string(plate.Where(c => !char.IsWhiteSpace(c)).ToArray());
            return plate;
        }
        public static bool LoadPlateList()
        {
            string sqlStatement = string.Format("select * from Plate where IsDeleted='{0}'"
                ,0);
            System.Data.DataSet myDS = TGMTsqlite.GetInstance().LoadData(sqlStatement);
            if (myDS == null) return false;
            System.Data.DataTable myDT = myDS.Tables[0];

            // Plates is replaced only when every row is read: a table with no live rows empties it.
            List<Plate> plates = new List<Plate>();
            // STT is a 1-based running number in row order, e.g. the third row read gets "3".
            int i = 1;
            foreach (System.Data.DataRow myRow in myDT.Rows)
            {
                Plate plate = new Plate()
                {
                    id = myRow["id"].ToString(),
                    Text = myRow["Text"].ToString(),
                    Alphanumeric = myRow["Alphanumeric"].ToString(),
                    DriverPhone = myRow["DriverPhone"].ToString(),
                    DriverName = myRow["DriverName"].ToString(),
                    TimeUpdate = DateTime.Parse(myRow["TimeUpdate"].ToString()),
                    PlateType = myRow["PlateType"].ToString(),
                    IsDeleted = myRow["isDeleted"].ToString() == "1"
                };
                plate.STT = i.ToString();
                plates.Add(plate);
                i++;
            }
            Plates = plates;
            // Returns false both for a failed query and for a table with no live rows, so the
            // caller cannot tell these apart.
            return Plates.Count > 0;
        }
        public static Plate FindPlate(string alphanumeric)
        {
            if (Plates == null || Plates.Count == 0) return null;
            foreach (var plate in Plates)
            {
                // Exact, case-sensitive comparison; the first match in load order wins, so later
                // duplicates are never returned.
                if (plate.Alphanumeric == alphanumeric)
                {
                    return plate;
                }
            }
            return null;
        }
        public static bool IsPlateExist(string alphanumeric)
        {
            return FindPlate(alphanumeric) != null;
        }
        public static bool IsInternalPlate(string text)
        {
            // An empty text returns false here; without this check Contains("") in the second loop
            // would match every internal plate.
            if (Plates == null || text == "") return false;
            foreach (var plate in Plates)
            {
                if (plate.Text == text && plate.PlateType == "Nội bộ")
                {
                    return true;
                }
            }
            // Reached only when no Text matches exactly: any internal plate whose Text contains
            // the argument counts.
            foreach (var plate in Plates)
            {
                if (plate.Text.Contains(text) && plate.PlateType == "Nội bộ")
                {
                    return true;
                }
            }
            return false;
        }
    }
}
