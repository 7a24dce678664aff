// Stand-in for the TDM analytics SDK: records the reports it is given; nothing is sent.
using System.Collections.Generic;

namespace TDM
{
    public class ITDataMaster
    {
        public static readonly ITDataMaster Instance = new ITDataMaster();

        // One line a report, e.g. "ReportUpgrade 3 战斗" or "ReportReward 1001 2 -1 战斗结算".
        public readonly List<string> reports = new List<string>();

        public void ReportUpgrade(int level, string reason)
        {
            reports.Add("ReportUpgrade " + level + " " + reason);
        }

        public void ReportReward(string itemId, int count, int value, string reason)
        {
            reports.Add("ReportReward " + itemId + " " + count + " " + value + " " + reason);
        }
    }
}
