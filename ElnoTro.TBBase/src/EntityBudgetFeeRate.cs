/*
 * Extends EntityFeeRate with a public Budget field that stays null until assigned.
 */
using System;
using System.Security.Permissions;
namespace ElnoTro.TBBase
{
	[Serializable]
	public class EntityBudgetFeeRate : EntityFeeRate
	{
		public ElnoTro.TBBase.EntityBudget Budget;

		public EntityBudgetFeeRate()
		{
		}
	}
}
