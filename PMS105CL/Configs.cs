/*
 * Defines the client's JSON settings types and loads them from files beside the program.
 * Configs.Load reads a named file from the program's base folder and parses it into the requested
 * type. LoadClient and Gates.Load are fixed-name wrappers over Load. Gates keeps the parsed gate
 * list in a shared static field that other code binds to.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace PMS105CL
{
    public class ClientConfig
    {
        public string serverIP { get; set; }
        public int pmsPort { get; set; }
        public string pmsSvc { get; set; }
    }

    public class PMSConfigs
    {
        public double hour_price { get; set; }
        public double lost_ticket_fine { get; set; }
        public string screen_message { get; set; }
    }

    public class Gate
    {
        public string name { get; set; }
        public string ctr_ip { get; set; }

        public override string ToString()
            => $"{name} ({ctr_ip})";
    }

    /// <summary>
    /// The settings files that ship beside the program.
    /// </summary>
    public static class Configs
    {
        /// <summary>
        /// The path is resolved against the AppDomain base directory, so the working folder at
        /// start-up does not matter. A missing file throws from File.ReadAllText.
        /// </summary>
        public static T Load<T>(string file)
            => File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file)).JsonParse<T>();

        public static ClientConfig LoadClient()
            => Load<ClientConfig>("client.json");
    }

    public static class Gates
    {
        public static List<Gate> List = new List<Gate>();

        /// <summary>
        /// This replaces the list object instead of filling the existing one, so anything bound to
        /// the earlier, empty list keeps it; call Load before binding.
        /// </summary>
        public static void Load()
            => List = Configs.Load<List<Gate>>("gates.json");
    }
}
