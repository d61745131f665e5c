using System;
using System.Collections.Generic;
using System.Linq;
using TGMTcs;

namespace VietParking.SQL
{
    class PlateMgr
    {
        public static List<Plate> Plates;

        /// <summary>
        /// Only the space character is removed, e.g. "51A 123" becomes "51A123".
        /// </summary>
        public static string FormatPlate(string plate)
        {
            // Remove whitespace
            plate = plate.Replace(" ", "");
            return plate;
        }
        public static bool LoadPlateList()
        {
            string sqlStatement = string.Format("select * from Plate where IsDeleted='{0}'"
                ,0);
            System.Data.DataSet myDS = TGMTsqlite.GetInstance().LoadData(sqlStatement);
            if (myDS == null) return false;
            System.Data.DataTable myDT = myDS.Tables[0];
            // An empty table returns false and leaves Plates as it was, possibly null.
            if (myDT.Rows.Count == 0) return false;

            // If a row fails to parse, Plates keeps only the rows read before it.
            Plates = new List<Plate>();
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
                    IsDeleted = myRow["isDeleted"].ToString() == "1" ? true : false
                };
                // STT is the 1-based position in query order, e.g. the third row gets "3".
                plate.STT = i.ToString();
                Plates.Add(plate);
                i++;
            }
            return Plates.Count > 0;
        }
        public static Plate FindPlate(string alphanumeric)
        {
            if (Plates == null || Plates.Count == 0) return null;
            foreach (var plate in Plates)
            {
                // Exact ordinal match; the first of any duplicates wins.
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
            if (Plates == null) return false;
            foreach (var plate in Plates)
            {
                if (plate.Text == text && plate.PlateType == "Nội bộ")
                {
                    return true;
                }
            }
            // Reached only when no Text matches exactly: any internal plate whose Text contains
            // the argument counts, so an empty string matches every internal plate.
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
