/*
 * Describes one kind of item: identity, avatar link, type and subtype, display data, drop and time
 * values, a skill id, and store flags with two cost strings.
 */
using System;

namespace Entity
{
    public class ItemBase
    {
        public UInt32 Id { get; set; }
        public string Name { get; set; }
        public AvatarVO Avatar { get; set; }
        public ItemType Type { get; set; }
        public UInt32 SubType { get; set; }

        public UInt32 Quality { get; set; }
        public string Description { get; set; }
        public string Icon { get; set; }

        public string ItemDrop { get; set; }
        public UInt32 CostTime { get; set; }
        public UInt32 Skill { get; set; }

        public bool StorePage { get; set; }
        public bool Buyable { get; set; }
        /// <summary>
        /// Cost1 and Cost2 stay raw strings; nothing here parses them.
        /// </summary>
        public string Cost1 { get; set; }
        public string Cost2 { get; set; }
    }
}
