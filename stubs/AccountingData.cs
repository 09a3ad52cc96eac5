// Stand-in for the accounting data that the exchange rules point at, which this program cannot
// reach here: its objects, partners, goods groups and partner groups, read from AccountingData.txt
// beside the exe, one "kind=name" a line.
using System;
using System.Collections.Generic;
using System.IO;

namespace Telbebex.DeviceSetup
{
    public class AccountingData
    {
        public List<string> Objects { get; } = new List<string>();

        public List<string> Partners { get; } = new List<string>();

        public List<string> GoodsGroups { get; } = new List<string>();

        public List<string> PartnersGroups { get; } = new List<string>();

        public static AccountingData Load()
        {
            AccountingData data = new AccountingData();
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AccountingData.txt")))
            {
                string[] parts = line.Split(new[] { '=' }, 2);
                if (parts.Length < 2)
                    continue;
                switch (parts[0])
                {
                    case "Object": data.Objects.Add(parts[1]); break;
                    case "Partner": data.Partners.Add(parts[1]); break;
                    case "GoodsGroup": data.GoodsGroups.Add(parts[1]); break;
                    case "PartnersGroup": data.PartnersGroups.Add(parts[1]); break;
                }
            }
            return data;
        }
    }
}
