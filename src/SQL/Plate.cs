/*
 * Holds one plate row: its text fields, update time and deleted flag. The tests expect STT to be
 * the plate's 1-based position in the loaded list.
 */
using System;

namespace VietParking.SQL
{
    class Plate
    {
        public string id { get; set; }
        public string Text { get; set; }
        public string Alphanumeric { get; set; }
        public string DriverPhone { get; set; }
        public string DriverName { get; set; }
        public DateTime TimeUpdate { get; set; }
        public string PlateType { get; set; }
        public bool IsDeleted { get; set; }
        public string STT { get; set; }
    }
}
