/*
 * Defines the default protocol sections as numeric keys with display titles and builds a fresh set
 * of empty ProtocolGroup objects from them. CreateDefaultProtocolGroups returns the same group
 * instances twice: as a list, and as a dictionary keyed by the numeric section key. A caller can
 * look a group up by key and add items to its Data, and the change is visible through the list as
 * well.
 */
using System;
using System.Collections.Generic;
using EMCAdapter.Base.Models.Front;
using EMCAdapter.Base.Models.Front.Shared;

namespace EMCAdapter.Base
{
    public static class ConstsTechnical
    {
        public static readonly Dictionary<UInt64, string> DefaultProtocolDatas = new Dictionary<UInt64, string>()
        {
            { 10081,    "Жалобы"        },
            { 1000081,  "Анамнез"       },
            { 2690081,  "Данные лабораторных и инструментальных исследований" },
            { 40081,    "Объективное состояние больного" },
            { 120081,   "Диагноз"       },
            { 4120081,    "Рекомендации"  },
            { 430081,     "Назначения"    }
        };

        public static void CreateDefaultProtocolGroups(
            out List<ProtocolGroup> protocolGroups,
            out Dictionary<UInt64, ProtocolGroup> map
        )
        {
            protocolGroups = new List<ProtocolGroup>();
            map = new Dictionary<UInt64, ProtocolGroup>();
            // Group order follows the enumeration of DefaultProtocolDatas, which Dictionary does
            // not promise will match insertion order. Each group's Id is its key's decimal string
            // (10081 becomes "10081"), and each group gets its own empty Data list.
            foreach (KeyValuePair<UInt64, string> kp in DefaultProtocolDatas)
            {
                ProtocolGroup protocolGroup = new ProtocolGroup(kp.Value, kp.Key.ToString(), new List<ProtocolInterface>());
                protocolGroups.Add(protocolGroup);
                map.Add(kp.Key, protocolGroup);
            }
        }
    }
}
