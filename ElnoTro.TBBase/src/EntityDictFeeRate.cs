/*
 * Adds nothing to EntityFeeRate; its constructor only calls the base constructor.
 */
using System;

namespace ElnoTro.TBBase
{
    [Serializable]
    public class EntityDictFeeRate:EntityFeeRate
    {
        public EntityDictFeeRate()
            : base()
        {
        }
    }
}
