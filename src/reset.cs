/*
 * On Start, clears saved progress: sets each listed infected, money, rate and fbi_news flag to
 * false, puts new_continent back to SAmerica and stores empty news lists.
 */
using UnityEngine;

[System.Serializable]
public class reset : MonoBehaviour
{
	public virtual void Start () {
	
        // PlayerPrefsX is used for bools and string arrays, which plain PlayerPrefs cannot store;
        // each key must match the name the game reads.
        PlayerPrefsX.SetBool("infected_0_bol", false);
        PlayerPrefsX.SetBool("infected_1_bol", false);
        PlayerPrefsX.SetBool("infected_2_bol", false);
        PlayerPrefsX.SetBool("infected_3_bol", false);
        PlayerPrefsX.SetBool("infected_4_bol", false);
        PlayerPrefsX.SetBool("infected_5_bol", false);
        
        PlayerPrefsX.SetBool("money_0_bol", false);
        PlayerPrefsX.SetBool("money_1_bol", false);
        PlayerPrefsX.SetBool("money_2_bol", false);
        PlayerPrefsX.SetBool("money_3_bol", false);
        
        // new_continent is a plain string, so it goes through PlayerPrefs directly.
        PlayerPrefs.SetString("new_continent", "SAmerica");
        
        PlayerPrefsX.SetBool("rate_0_bol", false);
        PlayerPrefsX.SetBool("rate_1_bol", false);
        
        PlayerPrefsX.SetBool("fbi_news_0_bol", false);
        PlayerPrefsX.SetBool("fbi_news_1_bol", false);
        PlayerPrefsX.SetBool("fbi_news_2_bol", false);
        PlayerPrefsX.SetBool("fbi_news_3_bol", false);
        PlayerPrefsX.SetBool("fbi_news_4_bol", false);
        PlayerPrefsX.SetBool("fbi_news_5_bol", false);
        
        PlayerPrefsX.SetStringArray("news_list_txt", new string[0]);
        PlayerPrefsX.SetStringArray("news_list_titles", new string[0]);
        PlayerPrefsX.SetStringArray("news_list_red", new string[0]);


	}
	
	public virtual void Update () 
	 {

		    
	}
	
	public virtual void Main () {
	
	}
}
