/*
 * Runs one console pass over the three helpers in a fixed order. Each record type gets its own
 * helper and its own search-condition object, and every listing goes through the shared
 * Constants.STORED_PROC_GETLIST name. Where a record is used again after insertion, its Insert
 * result is written back into that object's ID before the object is handed to Update or Delete.
 * The other inserts only print their result.
 */
using System;
using EVENT.Business;
using EVENT.Model;
using EVT.Business;
using EVT.Model;

namespace EVT.Example
{
    /// <summary>
    /// Writes two colours, two events and two registrations, lists them back, updates one record
    /// and deletes one, printing what each step gets back.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            var colors = new EVT_ColorHelper();
            Console.WriteLine("Colour RED inserted as ID " + colors.Insert(new EVT_COLORS { COLOR_CODE = "RED", COLOR_NAME = "Dark red", PUBLISHED = 1 }));
            Console.WriteLine("Colour BLUE inserted as ID " + colors.Insert(new EVT_COLORS { COLOR_CODE = "BLUE", COLOR_NAME = "Sky blue", PUBLISHED = 1 }));
            Console.WriteLine("Colours named like %red%:");
            // The % marks in COLOR_NAME are paired with SEARCH_TYPE = "LIKE", the same pairing the
            // tests use to list names by pattern.
            foreach (var color in colors.GetList(Constants.STORED_PROC_GETLIST, new EVT_COLORSEACHCONDITION { COLOR_NAME = "%red%", SEARCH_TYPE = "LIKE" }))
            {
                Console.WriteLine("  " + color.ID + " " + color.COLOR_CODE + " " + color.COLOR_NAME);
            }

            var events = new EVT_EventHelper();
            var fair = new EVT_EVENTS { EVENT_CODE = "FAIR", SUBJECT = "Book fair", START_TIME = "2026-12-20 09:00", END_TIME = "2026-12-20 17:00" };
            // Keeping the returned ID on fair lets the same object, with its SUBJECT changed, go
            // to Update.
            fair.ID = events.Insert(fair);
            Console.WriteLine("Event FAIR inserted as ID " + fair.ID);
            Console.WriteLine("Event TALK inserted as ID " + events.Insert(new EVT_EVENTS { EVENT_CODE = "TALK", SUBJECT = "Evening talk", START_TIME = "2027-01-10 19:00", END_TIME = "2027-01-10 21:00" }));
            fair.SUBJECT = "Winter book fair";
            Console.WriteLine("Events updated: " + events.Update(fair));
            Console.WriteLine("Events in December 2026:");
            // With these bounds FAIR, set for 2026-12-20, falls inside December 2026, while TALK,
            // set for 2027-01-10, lies past the end bound.
            foreach (var evt in events.GetList(Constants.STORED_PROC_GETLIST, new EVT_EVENTSEACHCONDITION { START_TIME_MORE_EQUAL = "2026-12-01", END_TIME_LESS_EQUAL = "2026-12-31 23:59" }))
            {
                Console.WriteLine("  " + evt.ID + " " + evt.EVENT_CODE + " " + evt.SUBJECT + " " + evt.START_TIME + " to " + evt.END_TIME);
            }

            var registers = new EVT_EventsRegistersHelper();
            var ann = new EVT_EVENTS_REGISTERS { EVENT_CODE = "FAIR", REGISTER_CODE = "R1", REGISTER_NAME = "Ann" };
            ann.ID = registers.Insert(ann);
            Console.WriteLine("Registration R1 inserted as ID " + ann.ID);
            Console.WriteLine("Registration R2 inserted as ID " + registers.Insert(new EVT_EVENTS_REGISTERS { EVENT_CODE = "FAIR", REGISTER_CODE = "R2", REGISTER_NAME = "Bob" }));
            // Ann is deleted before the listing, so of the two registrations written here only
            // Bob's R2 should still show under FAIR.
            Console.WriteLine("Registrations deleted: " + registers.Delete(ann));
            Console.WriteLine("Registrations for FAIR:");
            foreach (var register in registers.GetList(Constants.STORED_PROC_GETLIST, new EVT_EVENTS_REGISTERSSEARCHCONDITION { EVENT_CODE = "FAIR" }))
            {
                Console.WriteLine("  " + register.ID + " " + register.REGISTER_CODE + " " + register.REGISTER_NAME);
            }
        }
    }
}
