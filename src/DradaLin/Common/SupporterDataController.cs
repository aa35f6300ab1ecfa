/*
 * Turns stored supporter progress records (id, level, attack level) into full SupporterData stats
 * and keeps the stored list in gameData.dataSources current. GetSupporterRealData scales
 * configuration base data by level; UpdateLevelSupporter only returns an incremented copy, while
 * UpdateSupporterLevelOnList writes a record back and re-sorts by id.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
namespace DradaLin.Common{
	public class SupporterDataController  {
		public GameData gameData;
		public SupporterDataController(GameData _gameData){
			gameData = _gameData;
		}
		/// <summary>
		/// Linear id scan; returns false when the stored list is empty.
		/// </summary>
		public bool IsContian(SupporterData _supporterData){
			foreach(SupporterDataSources item in gameData.dataSources.LstSupporterDataSources){
				if(item.id == _supporterData.id){
					return true;
				}
			}
			return false;
		}
		public SupporterData GetSupporterRealData(SupporterDataSources _supporterDataSources ){
			var supporterData = gameData.dataConfiguration.GetSupporterDataByID(_supporterDataSources.id);
			supporterData.level = _supporterDataSources.level;
			supporterData.levelAttack = _supporterDataSources.levelAttack;
			// Each level above 1 adds 10% hp, compounding, and multiplies gemUpdate by 1.5 with
			// truncation. For level 3, hp 100 becomes 110, then 121, and gemUpdate 100 becomes
			// 150, then 225. Level 1 or below leaves both unchanged.
			for (int i = 1; i < supporterData.level; i++)
			{
			supporterData.hp +=   GetValueFloatPercentage(supporterData.hp , 10f) ;
			supporterData.gemUpdate =   GetValueIntPercentage(supporterData.gemUpdate,150f) ;
			}
			// Each attack level above 1 adds 20% damage, compounding; levelAttack 2 turns 50 into
			// 60.
			for (int i = 1; i < supporterData.levelAttack; i++)
			{
			supporterData.damage +=  GetValueFloatPercentage(supporterData.damage , 20f)  ;
			}

			return supporterData;
		}
		float GetValueFloatPercentage(float value , float percentage){
			return value * percentage / 100;
		}
		int GetValueIntPercentage(int value , float percentage){
			return (int)(value * percentage / 100);
		}
		public  List<SupporterData> GetSupporterRealDatas(List<SupporterDataSources> _lst_supporterDataSources ){
		
		List<SupporterData> lst_supporterData = new List<SupporterData>();
		foreach(SupporterDataSources supporterDataSources in _lst_supporterDataSources){
			SupporterData supporterData =GetSupporterRealData(supporterDataSources);
			lst_supporterData.Add(supporterData);
		}
		return lst_supporterData;
		}
		/// <summary>
		/// Returns null when no record has this id.
		/// </summary>
		public SupporterDataSources GetSupporterDataSources (int supporter_ID = 0 ){
			return gameData.dataSources.LstSupporterDataSources.Where(e => (e.id == supporter_ID) ).FirstOrDefault();
		}

		public SupporterDataSources ConvertSupporterDataSources(SupporterData _supporterData){
			
			return new SupporterDataSources(){
				id = _supporterData.id,
				level = _supporterData.level,
				levelAttack = _supporterData.levelAttack
			};
		}
		/// <summary>
		/// Expects a stored record with this id; returns a copy with level raised by one and
		/// clamped to supporterMaxLevel, leaving the stored list unchanged.
		/// </summary>
		public SupporterDataSources  UpdateLevelSupporter(int current_supporter_id){
			SupporterDataSources s = new SupporterDataSources();
			var  _supporterData = gameData.dataSources.LstSupporterDataSources.Where(e => (e.id == current_supporter_id) ).FirstOrDefault();
			s.id = _supporterData.id;
			s.level =_supporterData.level;
			s.levelAttack = _supporterData.levelAttack;
			s.level++;
			s.level = Mathf.Clamp(s.level , 0 , GameSystem.Instance.supporterMaxLevel);

			return s;
		}
		public void UpdateSupporterLevelOnList(SupporterData _supporterData){
			
			SupporterDataSources supporterDataSoucres = new SupporterDataSources();
			supporterDataSoucres.id = _supporterData.id;
			supporterDataSoucres.level = _supporterData.level;
			supporterDataSoucres.levelAttack = _supporterData.levelAttack;
			SupporterDataSources supporterDataSoucresOld = gameData.supporterDataController.GetSupporterDataSources(_supporterData.id);
			// If no old record exists, Remove does nothing and the new record is simply appended.
			gameData.dataSources.LstSupporterDataSources.Remove(supporterDataSoucresOld);
			gameData.dataSources.LstSupporterDataSources.Add(supporterDataSoucres);
			// Add appends at the end, so re-sort by id; this assigns a new list object.
			gameData.dataSources.LstSupporterDataSources = gameData.dataSources.LstSupporterDataSources.OrderBy(e => e.id).ToList() ;
		}
	}
	/// <summary>
	/// Stored progress for one supporter, from which GetSupporterRealData derives stats.
	/// </summary>
	public class SupporterDataSources {
		public SupporterDataSources() {

      }
		public int id {get; set;}
		public int level {get; set;}
		public int levelAttack {get; set;}
	
	}
}
