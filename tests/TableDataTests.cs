/*
 * Tests the paired row views TableData_1 and TableData_2 over one shared TableData record: each
 * reads its derived columns from the other, a setter writes the shared dictionary and refreshes
 * both rows, and unpaired rows give null. Expected values follow from the constructor's numbers,
 * for example C = 6 + 11 = 17 and GC = 6 / 11.
 */
using System;
using System.Collections.Generic;
using Test.Views;
using Xunit;

namespace Test.Tests
{
    public class TableDataTests
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so edits such as B = 0 never reach another
        /// test.
        /// </summary>
        TableData_1 Row1;
        TableData_2 Row2;
        Dictionary<string, object> Data;

        /// <summary>
        /// Builds one record with the generator's keys and pairs its two rows as MainWindow does.
        /// </summary>
        public TableDataTests()
        {
            this.Data = new Dictionary<string, object>();
            // Each public property of both types gets a key of the form Type-Property holding a
            // distinct double (1, 2, 3, and so on), so no lookup hits a missing key. The next four
            // lines then set the stored columns that the expectations use.
            foreach (var Type in new[] { typeof(TableData_1), typeof(TableData_2) })
                foreach (var Property in Type.GetProperties())
                    this.Data.Add($"{Type.Name}-{Property.Name}", (double)(this.Data.Count + 1));
            this.Data["TableData_1-A"] = 6.0;
            this.Data["TableData_1-B"] = 11.0;
            this.Data["TableData_2-GD"] = 3.0;
            this.Data["TableData_2-GE"] = 4.0;
            TableData Source = new TableData() { Date = new DateTime(2017, 2, 2), Data = this.Data };
            this.Row1 = new TableData_1(Source);
            this.Row2 = new TableData_2(Source);
            // Pairing runs both ways; without it the derived columns are null, as the unpaired
            // test shows.
            this.Row1.SetTD2(this.Row2);
            this.Row2.SetTD1(this.Row1);
        }

        [Fact]
        public void PairedRowsDeriveTheirColumnsFromEachOther()
        {
            Assert.Equal(17.0, this.Row1.C);
            Assert.Equal(3.0, this.Row1.D);
            Assert.Equal(4.0, this.Row1.E);
            Assert.Equal(7.0, this.Row1.F);
            Assert.Equal(6.0, this.Row2.GA);
            Assert.Equal(11.0, this.Row2.GB);
            Assert.Equal(6.0 / 11.0, this.Row2.GC);
        }

        [Fact]
        public void EditingAStoredColumnWritesTheRecordAndRefreshesBothRowsOnce()
        {
            List<string> Changed1 = new List<string>();
            List<string> Changed2 = new List<string>();
            this.Row1.PropertyChanged += (Sender, Args) => Changed1.Add(Args.PropertyName);
            this.Row2.PropertyChanged += (Sender, Args) => Changed2.Add(Args.PropertyName);

            // The int 20 must be stored as the double 20.0, because the boxed values are compared
            // with Equals.
            this.Row1.A = 20;
            Assert.Equal(20.0, this.Data["TableData_1-A"]);
            Assert.Equal(20.0, this.Row2.GA);
            // Assert.Single with a value checks that "C" was raised exactly once, though other
            // names may appear too, so the rows' refresh of each other does not repeat.
            Assert.Single(Changed1, "C");
            Assert.Single(Changed2, "GA");

            Changed1.Clear();
            Changed2.Clear();
            this.Row2.GD = 10;
            Assert.Equal(10.0, this.Data["TableData_2-GD"]);
            Assert.Equal(10.0, this.Row1.D);
            // F follows D and E: 10 + 4 = 14.
            Assert.Equal(14.0, this.Row1.F);
            Assert.Single(Changed1, "F");
            Assert.Single(Changed2, "GD");
        }

        [Fact]
        public void UnpairedRowsGiveNullDerivedColumnsAndStillUpdate()
        {
            TableData Source = new TableData() { Data = this.Data };
            TableData_1 Alone1 = new TableData_1(Source);
            TableData_2 Alone2 = new TableData_2(Source);
            List<string> Changed = new List<string>();
            Alone1.PropertyChanged += (Sender, Args) => Changed.Add(Args.PropertyName);

            Assert.Null(Alone1.D);
            Assert.Null(Alone1.E);
            Assert.Null(Alone1.F);
            Assert.Null(Alone2.GA);
            Assert.Null(Alone2.GB);
            Assert.Null(Alone2.GC);
            Alone1.B = 1;
            Alone2.GE = 1;
            Assert.Contains("C", Changed);
        }

        [Fact]
        public void ZeroGBGivesInfiniteGC()
        {
            this.Row1.B = 0;
            // A is still 6, and double division by zero gives infinity rather than an exception.
            Assert.Equal(double.PositiveInfinity, this.Row2.GC);
        }
    }
}
