/*
 * Checks the three helpers through xUnit facts that insert rows under a fresh code, list them back
 * with the shared procedure name, and assert on the IDs, fields and order returned. Every listing
 * filters on that code or on names built from it, so rows from other runs never match. The last
 * fact touches no rows and checks only the colour condition's OPERATOR and SEARCH_TYPE setters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVENT.Business;
using EVENT.Model;
using EVT.Business;
using EVT.Model;
using Xunit;

namespace EVT.Tests
{
    /// <summary>
    /// The helpers as a caller uses them, against the database that stubs/mariadb.sh makes; each
    /// test writes codes of its own, so that none sees another's rows.
    /// </summary>
    public class HelperTests
    {
        private static string NewCode()
        {
            return Guid.NewGuid().ToString("N");
        }

        [Fact]
        public void ColorsAreInsertedListedUpdatedAndDeleted()
        {
            var helper = new EVT_ColorHelper();
            string code = NewCode();
            var red = new EVT_COLORS { COLOR_CODE = code, COLOR_NAME = "Red", PUBLISHED = 1, STATUS = 2 };
            // red keeps its new ID because it is later passed to Update, which is expected to
            // report one row changed.
            red.ID = helper.Insert(red);
            int blueId = helper.Insert(new EVT_COLORS { COLOR_CODE = code, COLOR_NAME = "Blue" });
            // Ordering by ID is what lets the sequence assertion expect red, inserted first, ahead
            // of blue.
            var condition = new EVT_COLORSEACHCONDITION { COLOR_CODE = code, ORDER_BY = "ID" };

            var list = helper.GetList(Constants.STORED_PROC_GETLIST, condition);
            Assert.Equal(new[] { red.ID, blueId }, list.Select(c => c.ID));
            Assert.Equal(("Red", 1, 2), (list[0].COLOR_NAME, list[0].PUBLISHED, list[0].STATUS));

            red.COLOR_NAME = "Dark red";
            Assert.Equal(1, helper.Update(red));
            // A new object carrying only blueId is enough, so Delete is expected to find the row
            // by ID alone.
            Assert.Equal(1, helper.Delete(new EVT_COLORS { ID = blueId }));
            Assert.Equal("Dark red", Assert.Single(helper.GetList(Constants.STORED_PROC_GETLIST, condition)).COLOR_NAME);
        }

        [Fact]
        public void EventsAreFilteredByTimeRangeAndProvince()
        {
            var helper = new EVT_EventHelper();
            string code = NewCode();
            int id = helper.Insert(new EVT_EVENTS { EVENT_CODE = code, START_TIME = "2026-12-01 09:00", END_TIME = "2026-12-01 17:00", PROVINCE_ID = 1, PARTICIPATION_FEE = 12.5m });
            helper.Insert(new EVT_EVENTS { EVENT_CODE = code, START_TIME = "2026-12-05 09:00", END_TIME = "2026-12-05 17:00", PROVINCE_ID = 1 });
            helper.Insert(new EVT_EVENTS { EVENT_CODE = code, START_TIME = "2026-12-01 09:00", END_TIME = "2026-12-01 17:00", PROVINCE_ID = 2 });
            // The events' condition keeps "AND" without spaces.
            var condition = new EVT_EVENTSEACHCONDITION { EVENT_CODE = code, START_TIME_FR0 = "2026-12-01", END_TIME_LESS_EQUAL = "2026-12-02", PROVINCE_ID = 1, OPERATOR = "AND" };

            // Of the three events only the first fits. The second ends 2026-12-05 17:00, past the
            // END_TIME bound 2026-12-02, and the third is in province 2.
            var found = Assert.Single(helper.GetList(Constants.STORED_PROC_GETLIST, condition));
            // ADDRESS was never set, so it is expected back as null, while the decimal fee keeps
            // its 12.5.
            Assert.Equal((id, "2026-12-01 09:00", 12.5m, null), (found.ID, found.START_TIME, found.PARTICIPATION_FEE, found.ADDRESS));
        }

        [Fact]
        public void RegistrationsAreListedByEventCode()
        {
            var helper = new EVT_EventsRegistersHelper();
            string code = NewCode();
            int first = helper.Insert(new EVT_EVENTS_REGISTERS { EVENT_CODE = code, REGISTER_CODE = "R1", REGISTER_NAME = "Ann" });
            int second = helper.Insert(new EVT_EVENTS_REGISTERS { EVENT_CODE = code, REGISTER_CODE = "R2", REGISTER_NAME = "Bob" });
            helper.Insert(new EVT_EVENTS_REGISTERS { EVENT_CODE = NewCode(), REGISTER_CODE = "R3" });

            var list = helper.GetList(Constants.STORED_PROC_GETLIST, new EVT_EVENTS_REGISTERSSEARCHCONDITION { EVENT_CODE = code, ORDER_BY = "ID" });
            // first and second widen to decimal here to match the registration records' ID values.
            Assert.Equal(new decimal[] { first, second }, list.Select(r => r.ID));
            Assert.Equal(new[] { "Ann", "Bob" }, list.Select(r => r.REGISTER_NAME));
        }

        [Fact]
        public void ListsFollowTheConditionRules()
        {
            var helper = new EVT_ColorHelper();
            string code = NewCode();
            // The single quote in this name lets the last assertion check that an exact-match
            // filter still finds such a value.
            int quoted = helper.Insert(new EVT_COLORS { COLOR_CODE = code, COLOR_NAME = code + "O'Neil", PUBLISHED = 0 });
            int blue = helper.Insert(new EVT_COLORS { COLOR_CODE = code, COLOR_NAME = code + "Blue", PUBLISHED = 1 });
            int cyan = helper.Insert(new EVT_COLORS { COLOR_CODE = code, COLOR_NAME = code + "Cyan", PUBLISHED = 1 });
            Func<EVT_COLORSEACHCONDITION, IEnumerable<int>> ids = condition => helper.GetList(Constants.STORED_PROC_GETLIST, condition).Select(c => c.ID);

            // ID and STATUS, left at -1, are no filters; PUBLISHED = 0 is one.
            Assert.Equal(new[] { quoted }, ids(new EVT_COLORSEACHCONDITION { COLOR_CODE = code, PUBLISHED = 0 }));
            // OR joins the two filters: blue matches by name and cyan by ID. ORDER_BY ID puts
            // blue, inserted first, ahead of cyan.
            Assert.Equal(new[] { blue, cyan }, ids(new EVT_COLORSEACHCONDITION { COLOR_NAME = code + "Blue", ID = cyan, OPERATOR = "OR", ORDER_BY = "ID" }));
            // All three names start with the code, so the descending sort turns on what follows:
            // O'Neil, then Cyan, then Blue.
            Assert.Equal(new[] { quoted, cyan, blue }, ids(new EVT_COLORSEACHCONDITION { COLOR_NAME = code + "%", SEARCH_TYPE = "LIKE", ORDER_BY = "COLOR_NAME", ORDER_TYPE = "DESC" }));
            Assert.Equal(new[] { quoted }, ids(new EVT_COLORSEACHCONDITION { COLOR_NAME = code + "O'Neil" }));
        }

        [Fact]
        public void ColorConditionTrimsOperatorAndSearchTypeAndThrowsOnNull()
        {
            var condition = new EVT_COLORSEACHCONDITION { OPERATOR = "  OR", SEARCH_TYPE = "LIKE " };
            // Each value is trimmed and then padded with one space per side, so "  OR" becomes "
            // OR ".
            Assert.Equal((" OR ", " LIKE "), (condition.OPERATOR, condition.SEARCH_TYPE));
            // Null is expected to throw from the setter rather than be stored.
            Assert.Throws<NullReferenceException>(() => condition.OPERATOR = null);
            Assert.Throws<NullReferenceException>(() => condition.SEARCH_TYPE = null);
        }
    }
}
