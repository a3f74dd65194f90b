/*
 * A row for grid1 whose stored values A, B and G through Z live in the keyed storage inherited
 * from TableData. C adds A and B, and D, E and F are read from the paired TableData_2. Each setter
 * writes through the inherited indexer and then calls UpdateProperties, which runs the base
 * handling and passes the call to the partner along with the hash codes already visited. The
 * partner is attached with SetTD2 after construction, and until then D, E and F return null.
 */
using System.Reflection;

namespace Test.Views
{
    public class TableData_1: TableData
    {
        /// <summary>
        /// The partner row from grid2 for the same day. It is private, so it is set only through
        /// SetTD2 and is read by D, E, F and UpdateProperties.
        /// </summary>
        TableData_2 TD2 { get; set; }
        /// <summary>
        /// MainWindow calls this once per pair after all rows exist. A later call replaces the
        /// partner without notifying the previous partner.
        /// </summary>
        public void SetTD2(TableData_2 TD2)
        {
            this.TD2 = TD2;
        }
        public double? A
        {
            get
            {
                // GetCurrentMethod returns the running accessor (get_A here, set_A in the setter),
                // which is handed to Nam to produce the indexer key. The cast gives null for a
                // null entry and throws if the stored object is not a double.
                return (double?)this[Nam(MethodBase.GetCurrentMethod())];
            }
            set
            {
                this[Nam(MethodBase.GetCurrentMethod())] = value;
                // This runs after the store so that the base handling and the partner both see the
                // new value.
                this.UpdateProperties();
            }
        }
        public double? B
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
        public double? C
        {
            get
            {
                // Lifted addition returns null when A or B is null, so A = 6 with B = null gives
                // null. C has no setter and changes only through A and B.
                return (this.A + this.B);
            }


        }

        public double? D
        {
            get
            {
                // Returns null until SetTD2 has attached a partner; otherwise it returns the
                // partner's GD.
                return (this.TD2?.GD);
            }
        }
        public double? E
        {
            get
            {
                return (this.TD2?.GE);
            }
        }
        public double? F
        {
            get
            {
                // Returns null if there is no partner or if either GD or GE is null; with GD = 3
                // and GE = 4 it returns 7.
                return (this.TD2?.GD + this.TD2?.GE);
            }
        }
        /// <summary>
        /// G through Z follow the same pattern as A and B: each reads and writes its own key and
        /// forwards updates. None of them feeds a computed column in either row class.
        /// </summary>
        public double? G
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
        public double? H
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
        public double? I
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
        public double? J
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
        public double? K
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
        public double? L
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
        public double? M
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
        public double? N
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
        public double? O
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
        public double? P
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
        public double? Q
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
        public double? R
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
        public double? S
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
        public double? T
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
        public double? U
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
        public double? V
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
        public double? W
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
        public double? X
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
        public double? Y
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
        public double? Z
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
        /// Called carries the hash codes already visited. A call from a setter passes no arguments,
        /// so params gives an empty array here.
        /// </summary>
        public override void UpdateProperties(params int[] Called)
        {
            base.UpdateProperties(Called);
            // The partner's override calls back here with the same check, and CallCheck is false
            // once this row or the partner is in Called, which ends the mutual calls.
            if (CallCheck(this.TD2, this.GetHashCode(), Called))
                this.TD2?.UpdateProperties(Helpers.AddValueAtEnd(Called, this.GetHashCode()));
        }
        /// <summary>
        /// Copies the date and takes the source's Data object, which MainWindow fills with keys for
        /// both row types. As a result, the TableData_1 and TableData_2 built from one source are
        /// handed the same Data object.
        /// </summary>
        public TableData_1(TableData Source)
        {
            this.Date = Source.Date;
            this.Data = Source.Data;
        }
    }
}
