/// <summary>
/// Serializable item record with id, name, skill type, gemBuy, description and count.
/// </summary>
[System.Serializable]
public class ItemData  {

    public ItemData()
    {

    }

    public int id { get; set; }
    public string name { get; set; }
    public ItemSkillType itemType { get; set; }
    public int gemBuy { get; set; }
    public string discription { get; set; }
    public int count { get; set; }
}
