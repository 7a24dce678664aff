/*
 * Plain data holder for one avatar's stats: health, energy cost and recovery, movement physics
 * values, skill values and the asset names for its model, wings and foot fire.
 */
using System.Collections.Generic;

namespace Entity
{
    public class Avatar
    {
        public int Id { get; set; }
        public int MaxHp   { get; set; }

        public int EnergyCost   { get; set; }
        public int EnergyRecover   { get; set; }
        public int MaxEnergy   { get; set; }

        /// <summary>
        /// MoveForce, MaxSpeed and Skills start null, so a reader must assign them before indexing.
        /// </summary>
        public List<float>   MoveForce   { get; set; }
        public List<float>   MaxSpeed    { get; set; }
        public float         Mass   { get; set; }
        public float         Drag   { get; set; }

        public List<float>   Skills { get; set; }

        public string AssetName { get; set; }
        public string WingAssetName { get; set; }
        public string FootFireAssetName { get; set; }
    }
}
