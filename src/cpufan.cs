/*
 * Each frame recomputes the static usage and coreTemperature from GameState values; on about one
 * frame in ten it also refreshes GameState.racunplus, which the temperature formula adds in.
 */
using UnityEngine;

[System.Serializable]
public class cpufan : MonoBehaviour
{
   public int random;
   public int random1;
   public static int bonus;
   public int test;
   public Texture display;
   public static int usage;
   public static int coreTemperature = GameState.temp;
   public double racunminus;
   
  public virtual void Start () {
	
	}
	
	public virtual void Update () {
	 // The int overload of Random.Range excludes its upper bound, so random is 0 to 9.
	 random = Random.Range(0,10);
	 random1 = Random.Range(GameState.cooling,1200);
	 
	 if(random1 == 1999)
	 {
	  bonus = 2;
	 }
	 if(random == 5)
	 {
	  GameState.racunplus = ((GameState.Num_Infected/GameState.a) - bonus);
	 }
	 
	usage = (int)((GameState.Spreadability * 2.3654f) - (GameState.moneyreq * 20));
	
	 coreTemperature = (int)((GameState.Spreadability*1.43f) - GameState.cooling + GameState.racunplus - (GameState.moneyreq1 * 20));
	}
	public virtual void Main () {
	

	}
}
