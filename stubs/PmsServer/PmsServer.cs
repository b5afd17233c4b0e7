// Stand-in for the parking server: keeps users, members, credits, tickets, subscription cards and
// settings in memory and answers the client's verbs over one WebSocket. It drives no gate, printer or
// screen and its licence check always refuses. Lines typed on its console push gate events.
using System;
using System.Collections.Generic;
using System.Linq;
using PMS105CL;
using PMS105CL.Provider.Nodes;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace PmsServer
{
    public class Ticket
    {
        public string ticket { get; set; }
        public DateTime issued { get; set; }
        public DateTime? entered { get; set; }
        public DateTime? exited { get; set; }
        public bool paid { get; set; }
    }

    public class PmsServer
    {
        public string state = "ok";
        public readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        public readonly List<UserNode> users = new List<UserNode>
        {
            new UserNode { user_name = "admin", password = "admin", edit_password = true, gates = true, edit_members = true,
                edit_users = true, reserved_cards_panel = true, settings_panel = true, cashier_teller = true }
        };
        public readonly List<MemberNode> members = new List<MemberNode>();
        public readonly List<GVCreditNode> credits = new List<GVCreditNode>();
        // A payment is kept as a GVCreditNode: the credit's id, the amount paid and its date.
        public readonly List<GVCreditNode> payments = new List<GVCreditNode>();
        public readonly List<ReservedCardNode> rcards = new List<ReservedCardNode>();
        public readonly List<Ticket> tickets = new List<Ticket>();
        public readonly List<KeyValuePair<DateTime, string>> memberEvents = new List<KeyValuePair<DateTime, string>>();
        public readonly List<string> gateActions = new List<string>();
        public PMSConfigs configs = new PMSConfigs { hour_price = 5, lost_ticket_fine = 50, screen_message = "Welcome" };
        public WebSocketServer server;
        long lastId;

        class Service : WebSocketBehavior
        {
            public PmsServer owner;

            protected override void OnMessage(MessageEventArgs e)
            {
                var req = PMSProtocol.Analyze(e.Data);
                lock (owner)
                {
                    var res = owner.Answer(req, Send);
                    if (res != null)
                        Send(res.Message);
                }
            }
        }

        public static PmsServer Start(ClientConfig config)
        {
            var pms = new PmsServer { server = new WebSocketServer($"ws://{config.serverIP}:{config.pmsPort}") };
            pms.server.AddWebSocketService<Service>(config.pmsSvc, () => new Service { owner = pms });
            pms.server.Start();
            return pms;
        }

        public static void Main()
        {
            var config = Configs.LoadClient();
            var pms = Start(config);
            Console.WriteLine($"Stand-in parking server on ws://{config.serverIP}:{config.pmsPort}{config.pmsSvc}; login admin/admin");
            string line;
            while ((line = Console.ReadLine()) != null)
                lock (pms)
                    Console.WriteLine(pms.ConsoleLine(line));
        }

        /// <summary>
        /// A console line: "state text", or a gate event "loop|member|issued|enter|collect|exit data" pushed to every client.
        /// </summary>
        public string ConsoleLine(string line)
        {
            var words = line.Trim().Split(new[] { ' ' }, 2);
            var data = words.Length > 1 ? words[1] : "";
            var ticket = tickets.FirstOrDefault(t => t.ticket == data);
            switch (words[0])
            {
                case "state":
                    state = data;
                    return "state: " + state;
                case "issued":
                    tickets.Add(new Ticket { ticket = data, issued = DateTime.Now });
                    break;
                case "enter":
                    if (ticket != null) ticket.entered = DateTime.Now;
                    break;
                case "exit":
                    if (ticket != null) ticket.exited = DateTime.Now;
                    break;
                case "member":
                    memberEvents.Add(new KeyValuePair<DateTime, string>(DateTime.Now, data));
                    break;
                case "loop":
                case "collect":
                    break;
                default:
                    return "unknown: " + words[0];
            }
            server.WebSocketServices.Broadcast(new PMSProtocol(PMSProtocol.PERMINANTE_SESSION_OF_AGENT) { command = words[0], response = data }.Message);
            return "pushed: " + line;
        }

        T Body<T>(PMSProtocol req)
            => req.request.JsonParse<T>();

        long NewId(long id)
            => id == 0 ? ++lastId : id;

        void Keep<T>(List<T> list, T node, Func<T, bool> same)
        {
            list.RemoveAll(n => same(n));
            list.Add(node);
        }

        public PMSProtocol Answer(PMSProtocol req, Action<string> push)
        {
            var words = (req.command ?? "").Split(' ');
            var p1 = words.Length > 1 ? words[1] : "";
            var res = new PMSProtocol(req.session_id) { command = words[0], authtoken = "", response = "" };
            string user;
            if (res.command != "login" && !tokens.TryGetValue(req.authtoken ?? "", out user))
            {
                res.command = "relogin";
                return res;
            }
            var token = req.authtoken;
            object answer = "";
            switch (res.command)
            {
                case "login":
                    token = "";
                    tokens.Remove(req.authtoken ?? "");
                    if (users.Any(u => u.user_name == p1 && u.password == words[2]))
                    {
                        token = Guid.NewGuid().ToString("N");
                        tokens[token] = p1;
                    }
                    break;
                case "state":
                    answer = state;
                    break;
                case "refresh":
                    answer = "ok";
                    break;
                case "verify":
                    push(new PMSProtocol(PMSProtocol.PERMINANTE_SESSION_OF_AGENT) { command = "verify", response = "false" }.Message);
                    return null;
                case "license":
                    answer = $"license:This copy is not licensed:{Math.Abs(Environment.MachineName.GetHashCode()):X8}";
                    break;
                case "activate":
                    answer = "refused";
                    break;
                case "getusers":
                    answer = users;
                    break;
                case "getuser":
                    answer = users.FirstOrDefault(u => u.user_name == req.request) ?? (object)"";
                    break;
                case "saveuser":
                    var savedUser = Body<UserNode>(req);
                    Keep(users, savedUser, u => u.user_name == savedUser.user_name);
                    answer = savedUser;
                    break;
                case "getmembers":
                    answer = members;
                    break;
                case "getmember":
                    answer = members.FirstOrDefault(m => m.card.ToString() == req.request) ?? (object)"";
                    break;
                case "savemember":
                    var member = Body<MemberNode>(req);
                    member.id = NewId(member.id);
                    Keep(members, member, m => m.id == member.id);
                    answer = member;
                    break;
                case "getcredits":
                    answer = credits.Where(c => c.card.ToString() == p1).ToList();
                    break;
                case "savecredit":
                    var credit = Body<GVCreditNode>(req);
                    credit.date = DateTime.Now;
                    credit.id = NewId(credit.id);
                    Keep(credits, credit, c => c.id == credit.id);
                    answer = credit;
                    break;
                case "paycredit":
                    var paid = credits.First(c => c.id == Body<GVCreditNode>(req).id);
                    paid.paid += double.Parse(p1);
                    payments.Add(new GVCreditNode { id = paid.id, card = paid.card, amount = double.Parse(p1), date = DateTime.Now });
                    answer = paid;
                    break;
                case "get_credit_payments":
                    answer = payments.Where(c => c.id.ToString() == p1).ToList();
                    break;
                case "getrcards":
                    answer = rcards;
                    break;
                case "getrcard":
                    answer = rcards.FirstOrDefault(r => r.card.ToString() == p1) ?? (object)"";
                    break;
                case "savercard":
                    var rcard = Body<ReservedCardNode>(req);
                    rcard.id = NewId(rcard.id);
                    Keep(rcards, rcard, r => r.id == rcard.id);
                    answer = rcard;
                    break;
                case "is_reserved_intersected":
                    var period = Body<ReservedCardNode>(req);
                    answer = rcards.Any(r => r.card == period.card && r.id != period.id
                        && r.start_date <= period.end_date && period.start_date <= r.end_date) ? "true" : "false";
                    break;
                case "getconfigs":
                    answer = configs;
                    break;
                case "setconfigs":
                    answer = configs = Body<PMSConfigs>(req);
                    break;
                case "updatescreen":
                    answer = configs.screen_message;
                    break;
                case "cashier":
                    var found = tickets.FirstOrDefault(t => t.ticket == p1);
                    if (found == null)
                        break;
                    var lost = words[2] == "1";
                    answer = new CashierNode
                    {
                        card = uint.Parse(p1),
                        due_money = Math.Max(1, Math.Ceiling((DateTime.Now - found.issued).TotalHours)) * configs.hour_price,
                        fin = lost ? configs.lost_ticket_fine : 0,
                        finReason = lost ? "lost" : ""
                    };
                    break;
                case "paycashier":
                    var toPay = tickets.FirstOrDefault(t => t.ticket == p1);
                    if (toPay == null)
                        break;
                    toPay.paid = true;
                    answer = "paid " + p1;
                    break;
                case "print":
                case "openbarrier":
                case "closebarrier":
                    answer = $"{req.command}: done";
                    gateActions.Add((string)answer);
                    break;
                case "ticket":
                    answer = tickets.FirstOrDefault(t => t.ticket == p1) ?? (object)"";
                    break;
                case "ticket_history":
                    answer = tickets.Where(t => t.issued >= DateTime.Now.AddDays(-int.Parse(p1))).ToList();
                    break;
                case "member_history":
                    answer = memberEvents.Where(m => m.Key >= DateTime.Now.AddDays(-int.Parse(p1))).ToList();
                    break;
                case "insiders":
                    answer = tickets.Where(t => t.entered != null && t.exited == null).ToList();
                    break;
            }
            res.authtoken = string.IsNullOrEmpty(token) ? "" : $"authtoken:{token} false";
            res.response = answer as string ?? answer.JsonStringfy();
            return res;
        }
    }
}
