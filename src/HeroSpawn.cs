/*
 * A spawn button for one supporter type, priced in the shared GameData power. SetInfo loads the
 * supporter data, portrait and cost. CheckActive and CheckUnActive compare power with that cost to
 * show or hide the _blank overlay. A click spends the cost, asks the spawner to place the
 * supporter and refills the overlay, which then acts as a cooldown: once isSlider is set, Update
 * drains it by 0.01 per frame, and clicks are refused until it is nearly empty.
 */
using UnityEngine;
using UnityEngine.UI;
using DradaLin.Common;

public class HeroSpawn : MonoBehaviour
{
    public PowerBarController powerBarController;
    public SpawnController _spawnController;
    public Image _profile;
    public Image _blank;
    public Text _gem_text;
    public SupporterType supporterType;
    public SupporterData supporterData;
    public bool isActived = false;
    public bool isSlider = false;
    /// <summary>
    /// Default only; SetInfo replaces it with the data's powerUnlock.
    /// </summary>
    public int power_unlock = 5; // the power cost to unlock 


    public virtual void SetInfo(SupporterData _supporterData){
        supporterData = _supporterData;
        // The data id serves both as the SupporterType value and as the portrait index.
        supporterType = (SupporterType)supporterData.id;
        _profile.sprite = GameData.Instance.gameResources.lst_Supporter_sprites[supporterData.id];
        power_unlock = supporterData.powerUnlock;
        ShowGem();
    }
    protected virtual void ShowGem(){
        _gem_text.text = power_unlock.ToString();
    }
    public virtual void CheckActive(){
        // The first call with enough power clears the overlay outright. A later call, while
        // already active and not yet draining, sets isSlider so that Update drains the overlay.
        if(GameData.Instance.Power >= power_unlock){
            if(!isActived){
                isActived = true;
                _blank.fillAmount = 0f;
                _blank.gameObject.SetActive(false);
            }else if(!isSlider){
                isSlider = true;
            }
        }
    }
    public virtual void CheckUnActive(){
        if(GameData.Instance.Power < power_unlock){
            _blank.gameObject.SetActive(true);
            _blank.fillAmount = 1f;
            isActived = false;
        }
    }

    // Spawn heroes
    public virtual void OnClick()
    {
        if(!_spawnController.IsSpawnPlayer){
            return;
        }
        // A fill above 0.01 means the cooldown overlay is still showing.
        if(_blank.fillAmount > 0.01f){
            return;
        }
        if (GameData.Instance.Power < power_unlock)
        {
            return;
        }
        if(isActived == false){ return ;}

        GameData.Instance.Power -= power_unlock;
        powerBarController.ShowEnergyBar(GameData.Instance.Power);
        powerBarController.ShowCurrentPower();

        _spawnController.supporterSpawn.Spawn(supporterType, supporterData);

        powerBarController.CheckButtonUnActive();

        // Refilling the overlay starts the cooldown; isActived then reflects whether the remaining
        // power still covers another spawn.
        _blank.fillAmount = 1;
        _blank.gameObject.SetActive(true);
        if(GameData.Instance.Power >= power_unlock)
        {
            isActived = true;
        }else{
            isActived = false;
        }
        if(_spawnController.supporterSpawn.lst_Supporters.Count > 0)
        {
            powerBarController.windowAction.IsSlidActionHeelSkill = true;
        }
 
    }

    void Update()
    {
        
        if(isSlider){
            if(GameData.Instance.Power >= power_unlock && isActived){
                if(_blank.fillAmount > 0){
                    // The step is per frame, not per second: from 1 the overlay needs about 100
                    // frames, and it drains only while power still covers the cost.
                    _blank.fillAmount -= 0.01f;
                }else{
                    _blank.fillAmount = 0f;
                    _blank.gameObject.SetActive(false);
                    isSlider = false;
                }
            }
        }
    }
}
