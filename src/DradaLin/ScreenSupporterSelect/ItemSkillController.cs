using System.Collections.Generic;
using UnityEngine;
using DradaLin.Common;

namespace DradaLin.ScreenSupporterSelect
{
	/// <summary>
	/// Holds the items picked for the next battle and turns them into percentage boosts.
	/// </summary>
	public class ItemSkillController 
	{
		private GameData gameData;
		public GameSystem gameSystem;
		public List<ItemSkillType> itemSkillTypes;

		public ItemSkillController(GameData _gameData, GameSystem _gameSystem)
		{
			this.gameData = _gameData;
			this.gameSystem = _gameSystem;
		}

		/// <summary>
		/// Applies the item skill.
		/// </summary>
		/// <param name="_itemType">Item type.</param>
		public void ApplyItemSkill(ItemSkillType _itemType)
		{
			if (itemSkillTypes == null) {
				itemSkillTypes = new List<ItemSkillType> ();
			}
			// NONE is ignored. Duplicates are kept, and each one counts.
			if (_itemType != ItemSkillType.NONE) {
				itemSkillTypes.Add (_itemType);
			}
	
		}
		/// <summary>
		/// Clears the skill bonus.
		/// </summary>
		public void ClearSkillBonus()
		{
			if (itemSkillTypes == null) {
				itemSkillTypes = new List<ItemSkillType> ();
			}
			itemSkillTypes.Clear ();
		}
		/// <summary>
		/// Applies the supporter data.
		/// </summary>
		/// <returns>The supporter data.</returns>
		/// <param name="_supporterData">Supporter data.</param>
		public SupporterData ApplySupporterData(SupporterData _supporterData)
		{
			return ApplyData (_supporterData);
		}
		/// <summary>
		/// Determines whether this instance is has skill.
		/// </summary>
		/// <returns><c>true</c> if this instance is has skill; otherwise, <c>false</c>.</returns>
		public bool IsHasSkill()
		{
			if (itemSkillTypes == null) {
				return false;
			}
			return itemSkillTypes.Count > 0;
		}

		/// <summary>
		/// Applies the gem data level.
		/// </summary>
		/// <returns>The gem data level.</returns>
		/// <param name="gem">Gem.</param>
		public int ApplyGemDataLevel(int gem)
		{
			// Returns only the bonus, not gem plus bonus, and 0 when no gold item is held. 50 gems
			// gives a bonus of 50. More than one gold item counts once. itemSkillTypes must first
			// be created by ApplyItemSkill or ClearSkillBonus.
			int gem_count = 0;
			foreach (var item in itemSkillTypes)
			{
				if(item == ItemSkillType.ITEMP_EARN_GOLD)
				{
					gem_count = GetGemBonusMore (gem, 100f);
					break;
				}
			}
			return gem_count;
		}

		public PowerSpawnEnergy ApplyDataEnergy()
		{
			PowerSpawnEnergy  powerSpawnEnergy = GameData.Instance.dataSources.towerData.powerSpawnEnergy.ToDerived<PowerSpawnEnergy> ();
			// The speed item cuts the energy time by 40%, once only: 10 s becomes 6 s.
			// itemSkillTypes must already exist.
			foreach (var item in itemSkillTypes) {
				if (item == ItemSkillType.ITEM_SPEED) {
					powerSpawnEnergy.timeSeconds -= GetSkillItemIncreaseSpeed(powerSpawnEnergy.timeSeconds, 40);
					Debug.Log ("energy time :" + powerSpawnEnergy.timeSeconds);
					break;
				}
			}
			return powerSpawnEnergy;
		}

		/// <summary>
		/// Applies the supporter data.
		/// </summary>
		/// <returns>The supporter data.</returns>
		/// <param name="_supporterData">Supporter data.</param>
		private SupporterData ApplyData(SupporterData _supporterData)
		{
			SupporterData supporterData = _supporterData;
			// Boosts compound per entry. Two ITEM_HP on 100 HP give 140, then 196.
			for (int i = 0; i < itemSkillTypes.Count; i++) {
				switch (itemSkillTypes[i]) {
				case ItemSkillType.ITEM_HP:
					supporterData.hp += GetSkillItemIncreaseHP (supporterData.hp, 40);
					break;
				case ItemSkillType.ITEM_ATK:
					supporterData.damage += GetSkillItemIncreaseATK (supporterData.damage, 40);
					break;
				}
			}
			return supporterData;
		}

		/// <summary>
		/// Removes the item use.
		/// </summary>
		public void RemoveItemUse()
		{
			// Consumes one item count per entry, so duplicates use up more than one.
			for (int i = 0; i < itemSkillTypes.Count; i++) {
				gameData.RemoveItemCount (itemSkillTypes[i]);
			}
		}
			/// <summary>
		/// Gets the skill item increase H.
		/// </summary>
		/// <returns>The skill item increase H.</returns>
		/// <param name="max_hp">Max hp.</param>
		/// <param name="percentage">Percentage.</param>
		private float GetSkillItemIncreaseHP(float max_hp, float percentage)
		{
			return (max_hp * percentage) / 100;
		}

		/// <summary>
		/// Gets the skill item increase A.
		/// </summary>
		/// <returns>The skill item increase A.</returns>
		/// <param name="max_ATK">Max A.</param>
		/// <param name="percentage">Percentage.</param>
		private float GetSkillItemIncreaseATK(float max_ATK, float percentage)
		{
			return (max_ATK * percentage) / 100;
		}


		private float GetSkillItemIncreaseSpeed(float speed, float percentage)
		{
			return (speed * percentage) / 100;
		}


		private int GetGemBonusMore(int gemBonus_level, float percentage)
		{
			// The cast truncates toward zero, so 2.7 becomes 2.
			return (int)((gemBonus_level * percentage) / 100);
		}



	}
}
