/*
 * A row for grid2 that mirrors TableData_1 from the other side: GA and GB read A and B from the
 * paired TableData_1, GC divides them, and GD through GZ are stored in the keyed storage inherited
 * from TableData. Writing a stored value calls UpdateProperties, which runs the base handling and
 * forwards to the partner with this row's hash code appended. That is how a change to GD or GE
 * reaches the TableData_1 whose D, E and F read them. The partner is set by SetTD1 after both
 * lists are built, and until then GA, GB and GC are null.
 */
using System;
using System.Reflection;

namespace Test.Views
{
    public class TableData_2 : TableData
    {
        /// <summary>
        /// The partner row from grid1 for the same day. It is private and settable only through
        /// SetTD1, and it is read by GA, GB and UpdateProperties.
        /// </summary>
        TableData_1 TD1 { get; set; }
        /// <summary>
        /// MainWindow calls this together with SetTD2 on the partner, so each link points both
        /// ways. Calling only one side would leave the other row without a partner.
        /// </summary>
        public void SetTD1(TableData_1 TD1)
        {
            this.TD1 = TD1;
        }
        public double? GA
        {
            get
            {
                // Returns null when no partner is attached; otherwise it returns the partner's A.
                // GA has no setter, so edits must go through the TableData_1 row.
                return (this.TD1?.A);
            }
        }
        public double? GB
        {
            get
            {
                return (this.TD1?.B);
            }
        }
        public double? GC
        {
            get
            {
                // Lifted double division returns null if either side is null. GB = 0 gives
                // infinity or NaN rather than an exception, and GA = 6 with GB = 11 gives about
                // 0.545.
                return (this.GA / this.GB);
            }
        }
        public double? GD
        {
            get
            {
                // Uses the same keyed read as TableData_1: the current accessor is passed to Nam,
                // and the stored object is unboxed to double?. The unboxing throws if the stored
                // entry is not a double, such as a boxed int.
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                // The value is stored before the update, so the forwarded call reaches the partner
                // after GD already holds the new value. The partner's D and F both read GD.
                this.UpdateProperties();
            }
        }
        public double? GE
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }
        /// <summary>
        /// GF through GZ repeat this pattern. Only GD and GE are read by the partner, and none of
        /// these values feeds GC.
        /// </summary>
        public double? GF
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }
        public double? GG
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }
        public double? GH
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }
        public double? GI
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }
        public double? GJ
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }
        public double? GK
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }
        public double? GL
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }
        public double? GM
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }
        public double? GN
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }
        public double? GO
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }
        public double? GP
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }
        public double? GQ
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }
        public double? GR
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }
        public double? GS
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }
        public double? GT
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }
        public double? GU
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }
        public double? GV
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }
        public double? GW
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }
        public double? GX
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }
        public double? GY
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }
        /// <summary>
        /// GZ is the last stored value. A new stored column needs the same getter and setter shape,
        /// and it gets random data automatically because MainWindow reflects over public
        /// properties.
        /// </summary>
        public double? GZ
        {
            get
            {
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                this.UpdateProperties();
            }
        }

        /// <summary>
        /// Called holds the hash codes already visited. An update from GD's setter arrives here
        /// empty, and the partner then receives an array containing this row's hash code.
        /// </summary>
        public override void UpdateProperties(params int[] Called)
        {
            base.UpdateProperties(Called);
            // TableData_1 forwards back here only after its own CallCheck, and this check stops
            // the cycle on this side in the same way.
            if(CallCheck(this.TD1,this.GetHashCode(), Called))
                 this.TD1?.UpdateProperties(Helpers.AddValueAtEnd(Called, this.GetHashCode()));
        }
        /// <summary>
        /// Takes the Date and the Data object from the source. MainWindow builds one TableData_2
        /// per source right after the TableData_1 for that same source.
        /// </summary>
        public TableData_2(TableData Source)
        {
            this.Date = Source.Date;
            this.Data = Source.Data;
        }
    }
}
