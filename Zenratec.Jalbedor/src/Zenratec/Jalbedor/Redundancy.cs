/*
 * Maps a storage RAID type to Data and Package counts and a Tag string, all set once by SetValues
 * in the constructor. The type can be given directly, given by its tag, or derived from a pool or
 * an enclosure. For pools and enclosures, GetRaidLevel turns each RAID type into a number, ranking
 * Single -2 and JBOD -1 below RAID 0 through 10. The lowest number is then turned back into a type
 * by GetRaidType. An enclosure takes the minimum over all its pools, so one Single pool makes the
 * whole enclosure report Single.
 */
using Zenratec.Lorvito.Plugin.Storage.Proto;
using System;
using System.Collections.Generic;

namespace Zenratec.Jalbedor
{
    public class Redundancy
    {
        public UInt16 Data { get; private set; }
        public UInt16 Package { get; private set; } 
        public String Tag { get; private set; }    

        public Redundancy(RaidType.Types.Value raidType)
        {
            SetValues(raidType);
        }

        /// <summary>
        /// Tags must match the strings SetValues writes into Tag exactly, case included, so new
        /// Redundancy(r.Tag) rebuilds the same values; any other text, such as "raid_5" or null,
        /// lands in Default.
        /// </summary>
        public Redundancy(String tag)
        {
            switch (tag)
            {
                case "Single":
                    SetValues(RaidType.Types.Value.Single);
                    break;
                case "JBOD":
                    SetValues(RaidType.Types.Value.Jbod);
                    break;
                case "RAID_0":
                    SetValues(RaidType.Types.Value.Raid0);
                    break;
                case "RAID_1":
                    SetValues(RaidType.Types.Value.Raid1);
                    break;
                case "RAID_5":
                    SetValues(RaidType.Types.Value.Raid5);
                    break;
                case "RAID_6":
                    SetValues(RaidType.Types.Value.Raid6);
                    break;
                case "RAID_10":
                    SetValues(RaidType.Types.Value.Raid10);
                    break;
                default:
                    SetValues(RaidType.Types.Value.Default);
                    break;
            }
        }

        public Redundancy(PoolInfo pool)
        {
            SetValues(GetRaidType(FindMinRaidLevel(pool)));
        }

        public Redundancy(EnclosureInfo enclosure)
        {
            // An enclosure without pools reports Default rather than failing at raidLevels[0] on
            // an empty list.
            if(enclosure.PoolInfo.Count == 0)
            {
                SetValues(RaidType.Types.Value.Default);
                return;
            }

            List<int> raidLevels = new List<int>();

            foreach (var pool in enclosure.PoolInfo)
            {
                raidLevels.Add(FindMinRaidLevel(pool));
            }

            // Ascending sort puts the minimum at index 0; e.g. pools at 5, -1 and 10 sort to -1,
            // 5, 10 and the enclosure becomes JBOD, while a pool with no RAID info contributes
            // int.MinValue, sorts first and yields Default.
            raidLevels.Sort();

            SetValues(GetRaidType(raidLevels[0]));
        }


        /// <summary>
        /// Unlisted types fall back to Data 1, Package 0 and Tag "Default", the same numbers as
        /// Single, JBOD and RAID_0, so only Tag tells those four apart.
        /// </summary>
        private void SetValues(RaidType.Types.Value raidType)
        {
            switch (raidType)
            {
                case RaidType.Types.Value.Single:
                    Data = 1;
                    Package = 0;
                    Tag = "Single";
                    break;
                case RaidType.Types.Value.Jbod:
                    Data = 1;
                    Package = 0;
                    Tag = "JBOD";
                    break;
                case RaidType.Types.Value.Raid0:
                    Data = 1;
                    Package = 0;
                    Tag = "RAID_0";
                    break;
                case RaidType.Types.Value.Raid1:
                    Data = 2;
                    Package = 1;
                    Tag = "RAID_1";
                    break;
                case RaidType.Types.Value.Raid5:
                    Data = 1;
                    Package = 1;
                    Tag = "RAID_5";
                    break;
                case RaidType.Types.Value.Raid6:
                    Data = 1;
                    Package = 2;
                    Tag = "RAID_6";
                    break;
                case RaidType.Types.Value.Raid10:
                    Data = 2;
                    Package = 1;
                    Tag = "RAID_10";
                    break;
                default:
                    Data = 1;
                    Package = 0;
                    Tag = "Default";
                    break;
            }
        }

        private int FindMinRaidLevel(PoolInfo pool)
        {
            if(pool.RaidInfo.Count == 0)
            {
                return int.MinValue;
            }

            // Starting at 10, the highest known level, lets a RAID 10-only pool return 10; any
            // lower level replaces it, and an unknown type maps to int.MinValue, which wins and
            // later becomes Default.
            int minRaidLevel = 10;
        
            foreach(var raidInfo in pool.RaidInfo)
            {               
                int raidLevel = GetRaidLevel(raidInfo.Type);

                if(raidLevel < minRaidLevel) 
                {
                    minRaidLevel = raidLevel;
                }
            }

            return minRaidLevel;
        }

        private int GetRaidLevel(RaidType.Types.Value raidType)
        {
            switch(raidType)
            {
                case RaidType.Types.Value.Raid0:
                    return 0;
                case RaidType.Types.Value.Raid1:
                    return 1;
                case RaidType.Types.Value.Raid5:
                    return 5;
                case RaidType.Types.Value.Raid6:
                    return 6;
                case RaidType.Types.Value.Raid10:
                    return 10;
                case RaidType.Types.Value.Jbod:
                    return -1; // JBOD.not contained in raid level. handle special cases when ordering pools.
                case RaidType.Types.Value.Single:
                    return -2; // SINGLE.not contained in raid level. handle special cases when ordering pools.
                default:
                    return int.MinValue;
            }
        }

        /// <summary>
        /// Inverse of GetRaidLevel for the seven listed types; int.MinValue and any other number
        /// end as Default.
        /// </summary>
        private RaidType.Types.Value GetRaidType(int raidLevel)
        {
            switch (raidLevel)
            {
                case 0:
                    return RaidType.Types.Value.Raid0;
                case 1:
                    return RaidType.Types.Value.Raid1;
                case 5:
                    return RaidType.Types.Value.Raid5;
                case 6:
                    return RaidType.Types.Value.Raid6;
                case 10:
                    return RaidType.Types.Value.Raid10;
                case -1:
                    return RaidType.Types.Value.Jbod;
                case -2:
                    return RaidType.Types.Value.Single;
                default:
                    return RaidType.Types.Value.Default;
            }
        }
    }
}
