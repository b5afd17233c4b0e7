/*
 * Plain data shapes that server JSON is parsed into and that the client sends back: users with
 * boolean flags, members, a ticket's charges at the cashier, member credits, and reserved-card
 * periods. Property names match the JSON keys, which is why they keep lower-case and underscore
 * spelling.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;

namespace PMS105CL.Provider.Nodes
{
    public class UserNode
    {
        public string user_name { get; set; }
        public string password { get; set; }
        public bool edit_password { get; set; }
        public bool gates { get; set; }
        public bool edit_members { get; set; }
        public bool edit_users { get; set; }
        public bool reserved_cards_panel { get; set; }
        public bool settings_panel { get; set; }
        public bool cashier_teller { get; set; }
    }

    public class MemberNode
    {
        public long id { get; set; }
        public uint card { get; set; }
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string phone { get; set; }

        /// <summary>
        /// True only when id is 0. JsonIgnore keeps it out of the JSON, and Browsable(false) hides
        /// it wherever browsable properties are listed, such as a property grid.
        /// </summary>
        [JsonIgnore, Browsable(false)]
        public bool IsNew
            => id == 0;
    }

    public class CashierNode
    {
        public uint card { get; set; }
        public double due_money { get; set; }
        public double fin { get; set; }
        public string finReason { get; set; }
    }

    /// <summary>
    /// The members screen uses this type both for credit rows and for payment rows; payment rows
    /// show only date and amount.
    /// </summary>
    public class GVCreditNode
    {
        public long id { get; set; }
        public uint card { get; set; }
        public double amount { get; set; }
        public double paid { get; set; }
        public DateTime date { get; set; }
    }

    /// <summary>
    /// A card created on the client has id 0 and both dates set to today, and its period is checked
    /// for overlap before it is saved.
    /// </summary>
    public class ReservedCardNode
    {
        public long id { get; set; }
        public uint card { get; set; }
        public string name { get; set; }
        public DateTime start_date { get; set; }
        public DateTime end_date { get; set; }
    }
}
