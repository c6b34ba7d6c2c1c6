/*
 * Unit tests for CsvDtype's per-type rules: which DTYPELST kinds count as date or time, which
 * comparison operator list each kind offers, and how Csvdataset turns CSV text into typed column
 * values. An empty or unparseable value becomes DBNull in those typed columns.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace CsvViewer.Tests
{
    /// <summary>
    /// データ型の規則（CsvDtype）
    /// </summary>
    public class CsvDtypeTests
    {
        readonly CsvDtype _dtype = new CsvDtype();

        [Fact]
        public void IsDateTimeType_OnlyTextAndNumberAreNotDates()
        {
            Assert.False(_dtype.IsDateTimeType((int)DTYPELST.STR));
            Assert.False(_dtype.IsDateTimeType((int)DTYPELST.INT));
            // Range(YMD, 7) yields 2 through 8, that is YMD through HM. The value 99, outside the
            // enum, is expected to count as a date type as well.
            Assert.All(Enumerable.Range((int)DTYPELST.YMD, 7).Concat(new[] { 99 }), t => Assert.True(_dtype.IsDateTimeType(t)));
        }

        [Fact]
        public void CompOpeString_GivesCopiesOfTheOperatorsOfEachType()
        {
            string[] text = { "", "=", "<>", "LIKE%", "%LIKE", "%LIKE%" };
            string[] compare = { "", "=", "<>", "<", ">", "<=", ">=", "BETWEEN AND" };
            Assert.Equal(text, _dtype.CompOpeString((int)DTYPELST.STR));
            Assert.Equal(compare, _dtype.CompOpeString((int)DTYPELST.INT));
            Assert.Equal(compare, _dtype.CompOpeString((int)DTYPELST.HM));
            // An unknown kind (99) falls back to the text operator list.
            Assert.Equal(text, _dtype.CompOpeString(99));

            // Changing an element of a returned array must not change the next result, which shows
            // each call hands out its own copy.
            _dtype.CompOpeString((int)DTYPELST.STR)[1] = "x";
            Assert.Equal(text, _dtype.CompOpeString((int)DTYPELST.STR));
        }

        [Fact]
        public void Csvdataset_TypesTheValueAndStoresDBNullForTextThatIsNoNumberOrDate()
        {
            DataTable dt = new DataTable();
            _dtype.ColumnsAdd((int)DTYPELST.STR, "s", ref dt);
            _dtype.ColumnsAdd((int)DTYPELST.INT, "n", ref dt);
            _dtype.ColumnsAdd((int)DTYPELST.HMS, "t", ref dt);
            foreach (string[] values in new[] { new[] { "abc", "-1.5", "12:34:56" }, new[] { "", "", "xx" } })
            {
                dt.Rows.Add();
                _dtype.Csvdataset((int)DTYPELST.STR, "s", ref dt, values[0]);
                _dtype.Csvdataset((int)DTYPELST.INT, "n", ref dt, values[1]);
                _dtype.Csvdataset((int)DTYPELST.HMS, "t", ref dt, values[2]);
            }

            // The number is stored as decimal (-1.5m). HMS is stored as a DateTime whose TimeOfDay
            // carries the parsed time.
            Assert.Equal(new object[] { "abc", -1.5m, new TimeSpan(12, 34, 56) },
                new[] { dt.Rows[0][0], dt.Rows[0][1], ((DateTime)dt.Rows[0][2]).TimeOfDay });
            // An empty string stays empty in the text column. An empty or unparseable value in the
            // number and time columns becomes DBNull.
            Assert.Equal(new object[] { "", DBNull.Value, DBNull.Value }, dt.Rows[1].ItemArray);
        }
    }
}
