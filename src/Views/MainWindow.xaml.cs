/*
 * Builds 99 dated rows of random numbers, wraps each row as both a TableData_1 and a TableData_2,
 * links the two wrappers that share a calendar day, and binds the lists to grid1 and grid2.
 * Linking happens before binding, so the partner-based columns already have a partner when they
 * are first read.
 */
using Syncfusion.Data;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;



namespace Test.Views
{
    public partial class MainWindow : Window
    {



        List<TableData> SourceData;

        public List<TableData_1> TD1;
        public List<TableData_2> TD2;

        public MainWindow()
        {
            InitializeComponent();
            SourceData = GenSourceData();
            TD1 = new List<TableData_1>();
            TD2 = new List<TableData_2>();

            foreach (TableData Source in SourceData)
            {
                TD1.Add(new TableData_1(Source));
                TD2.Add(new TableData_2(Source));
            }
            // Each TableData_1 takes the first TableData_2 with the same year, month and day, and
            // break leaves only the inner loop. The 99 distinct days therefore pair one to one.
            foreach (TableData_1 Input in TD1)
                foreach (TableData_2 Output in TD2)
                    if ((Input.Date.Year == Output.Date.Year) && (Input.Date.Month == Output.Date.Month) && (Input.Date.Day == Output.Date.Day))
                    {
                        Input.SetTD2(Output);
                        Output.SetTD1(Input);
                        break;
                    }

            grid1.ItemsSource = TD1;
            grid2.ItemsSource = TD2;
        }

        List<TableData> GenSourceData()
        {
            List<TableData> Result = new List<TableData>();
            Random rnd = new Random();
            DateTime T1 = new DateTime(2017, 2, 1);
            for (int i = 0; i < 99; i++)
            {
               
                T1 = T1.AddDays(1);
                Result.Add(new TableData() {Date=T1,Data=GenRandomDict(rnd) });
            }
            return Result;
        }
        Dictionary<string,object> GenRandomDict(Random rnd)
        {
            Dictionary<string, object> Result = new Dictionary<string,object>();
            GenRandomDict__fromType(ref Result, typeof(TableData_1),rnd);
            GenRandomDict__fromType(ref Result, typeof(TableData_2), rnd);
            return Result;
        }

        void GenRandomDict__fromType(ref Dictionary<string, object> Dict,Type T,Random rnd) 
        {
            // The lookup also returns the read-only computed properties, so each of them gets a
            // random key as well. Keys look like "TableData_1-A" and hold values from 0 to 999998,
            // and the type prefix keeps Dict.Add from meeting the same key twice.
            var Properties = T.GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            foreach (var SourcePT in Properties)
                Dict.Add($"{T.Name}-{SourcePT.Name}", (double)rnd.Next(0, 999999));
        }
    }
}
