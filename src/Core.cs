/*
 * Adds and removes infection dots on a map texture over time, and eases the infected count after
 * each change. Start picks a default continent, clears the static name lists and creates one dot
 * for each coordinate held in the six GameState coordinate arrays. Each Update advances inf_timer.
 * Once inf_timer passes GameState.dpi while core_state is "waiting", a weighted roll chooses
 * between adding and removing and picks a continent index, and core_state stays "Spawning in
 * progress" until that step finishes. Each change rewrites the matching GameState arrays, saves
 * them through PlayerPrefsX and queues a count change that later frames drain into
 * GameState.Num_Infected.
 */
using UnityEngine;
using UnityScript.Lang;
using System;

[System.Serializable]
public class Core : MonoBehaviour
{
	public GameObject dot;
	public Texture2D img_pix_magic;
	public Color pixel_color = new Color(0f, 0f, 0f, 0f);
	public Color red = new Color(1f, 0f, 0f, 1f);
	public Color green = new Color(0f, 1f, 0f, 1f);
	public Color blue = new Color(0f, 0f, 1f, 1f);
	public Color yellow = new Color(1f, 1f, 0f, 1f);
	public Color magenta = new Color(1f, 0f, 1f, 1f);
	public Color cyan = new Color(0f, 1f, 1f, 1f);
	public bool GoNext_add = true;
	public string prejsni = "add";
	/// <summary>
	/// Highest continent index that the random add and remove picks can reach. It is set each frame
	/// from GameState.kontinent, from 1 for SAmerica up to 6 for EU.
	/// </summary>
	public static int num;
	/// <summary>
	/// SA_n and its five siblings hold the name the next dot of that continent gets. Each is
	/// rebuilt from the matching count after every add.
	/// </summary>
	public string SA_n = "SA0";
	public string NA_n = "NA0";
	public string AF_n = "AF0";
	public string EU_n = "EU0";
	public string AU_n = "AU0";
	public string AS_n = "AS0";
	/// <summary>
	/// Grows each frame by ips times Spreadability times frame time. Because it starts at 201
	/// rather than 0, the first decision fires at once whenever GameState.dpi is below that value.
	/// </summary>
	public double inf_timer = 201;
	/// <summary>
	/// The dot name lists are static, so they outlive this component and are shared by every Core
	/// instance. Start clears them before it pushes the restored dots.
	/// </summary>
	public static UnityScript.Lang.Array SA_dot_names = new UnityScript.Lang.Array();
	public static UnityScript.Lang.Array NA_dot_names = new UnityScript.Lang.Array();
	public static UnityScript.Lang.Array AF_dot_names = new UnityScript.Lang.Array();
	public static UnityScript.Lang.Array AU_dot_names = new UnityScript.Lang.Array();
	public static UnityScript.Lang.Array AS_dot_names = new UnityScript.Lang.Array();
	public static UnityScript.Lang.Array EU_dot_names = new UnityScript.Lang.Array();
	/// <summary>
	/// Index of the dot picked for removal. It is static, so all Core instances share it.
	/// </summary>
	public static int rand;
	/// <summary>
	/// Texture pixel tried this frame. The same integers become the new dot's world x and y, so one
	/// texture pixel maps to one world unit.
	/// </summary>
	public int x0;
	public int y0;
	public Texture moneybag;
	public GameObject a_gameobject;
	/// <summary>
	/// Continent indices from 1 to num, rolled at each decision. Only the one that matches stanje
	/// is used.
	/// </summary>
	public int delete_rand;
	public int spawn_rand;
	/// <summary>
	/// Moves from "waiting" to "deciding" to "Spawning in progress" and back to "waiting". The
	/// "deciding" value never outlasts a frame, because the same block moves straight on. It is
	/// static, so a second Core would share it.
	/// </summary>
	public static string core_state = "waiting";
	/// <summary>
	/// The value "naris" sends Update to the add branch and "bris" to the remove branch. It is
	/// empty between decisions.
	/// </summary>
	public string stanje = String.Empty;
	/// <summary>
	/// Per-continent counters used to build dot names. Start counts them up from the restored
	/// coordinates, each add raises one and each removal lowers one.
	/// </summary>
	public long SA_num = 0;
	public long NA_num = 0;
	public long AF_num = 0;
	public long AU_num = 0;
	public long AS_num = 0;
	public long EU_num = 0;
	public int hit = 0;
	public int pos_x;
	public int pos_y;
	public GameObject sa_vmesn;
	public GameObject na_vmesn;
	public GameObject af_vmesn;
	public GameObject au_vmesn;
	public GameObject as_vmesn;
	public GameObject eu_vmesn;
	/// <summary>
	/// Receives the "stevilo" PlayerPrefs value each frame before that key is overwritten with
	/// GameState.z, so it holds what the previous frame or an earlier session stored.
	/// </summary>
	public int pike = 5;
	public int hn = 0;
	public long dot_num = 0;
	public int vmesn = 0;
	/// <summary>
	/// Counts of pending add and remove events. While a queue is non-empty it pushes Num_Infected
	/// in its direction; each time its timer passes GameState.ips, one entry is removed.
	/// </summary>
	public static int inf_queue;
	public static int del_queue;
	public static float del_queue_timer;
	public static float inf_queue_timer;
	/// <summary>
	/// Base divisor for the drift rate. queue_k2 is queue_k1 minus the queue length, with a floor
	/// of 1.
	/// </summary>
	public int queue_k1 = 18;
	public static int queue_k2;
	public static double money_timer = 0.0;
	public static bool money_flag = false;
	
	public virtual void  Start()
	{
		// Any value other than the five recognised names, including null or empty, falls back to
		// "SAmerica".
		if (GameState.kontinent != "NAmerica" && GameState.kontinent != "Africa" && GameState.kontinent != "Australia" && GameState.kontinent != "Asia" && GameState.kontinent != "EU")
		{
			GameState.kontinent = "SAmerica";
		}
		
		core_state = "waiting";
		GameState.testingcont = 0;
		Application.targetFrameRate = GameState.FPS;
		green = new Color(1.0f, 0.0f, 0.0f, 1f);
		// Fresh lists stop names from an earlier scene from pointing at destroyed dots. The loops
		// below refill them in coordinate order, so list index i matches array index i.
		SA_dot_names = new UnityScript.Lang.Array();
		NA_dot_names = new UnityScript.Lang.Array();
		AF_dot_names = new UnityScript.Lang.Array();
		AU_dot_names = new UnityScript.Lang.Array();
		AS_dot_names = new UnityScript.Lang.Array();
		EU_dot_names = new UnityScript.Lang.Array();
		// Names are numbered from the current SA_num, which is 0 on a new component. With three
		// saved points the dots become SA0, SA1 and SA2, and SA_n ends as "SA3".
		for (int a = 0; a < GameState.SAmericaInf_x.Length; a++)
		{
			sa_vmesn = (GameObject)UnityEngine.Object.Instantiate(dot, new Vector3(GameState.SAmericaInf_x[a], GameState.SAmericaInf_y[a], -0.01f), Quaternion.identity);
			sa_vmesn.name = "SA" + SA_num;
			SA_dot_names.push("SA" + SA_num);
			SA_num += 1;
			SA_n = "SA" + SA_num;
		}
		for (int b = 0; b < GameState.NAmericaInf_x.Length; b++)
		{
			na_vmesn = (GameObject)UnityEngine.Object.Instantiate(dot, new Vector3(GameState.NAmericaInf_x[b], GameState.NAmericaInf_y[b], -0.01f), Quaternion.identity);
			na_vmesn.name = "NA" + NA_num;
			NA_dot_names.push("NA" + NA_num);
			NA_num += 1;
			NA_n = "NA" + NA_num;
		}
		for (int c = 0; c < GameState.AfricaInf_x.Length; c++)
		{
			af_vmesn = (GameObject)UnityEngine.Object.Instantiate(dot, new Vector3(GameState.AfricaInf_x[c], GameState.AfricaInf_y[c], -0.01f), Quaternion.identity);
			af_vmesn.name = "AF" + AF_num;
			AF_dot_names.push("AF" + AF_num);
			AF_num += 1;
			AF_n = "AF" + AF_num;
		}
		for (int d = 0; d < GameState.AustraliaInf_x.Length; d++)
		{
			au_vmesn = (GameObject)UnityEngine.Object.Instantiate(dot, new Vector3(GameState.AustraliaInf_x[d], GameState.AustraliaInf_y[d], -0.01f), Quaternion.identity);
			au_vmesn.name = "AU" + AU_num;
			AU_dot_names.push("AU" + AU_num);
			AU_num += 1;
			AU_n = "AU" + AU_num;
		}
		for (int e = 0; e < GameState.AsiaInf_x.Length; e++)
		{
			as_vmesn = (GameObject)UnityEngine.Object.Instantiate(dot, new Vector3(GameState.AsiaInf_x[e], GameState.AsiaInf_y[e], -0.01f), Quaternion.identity);
			as_vmesn.name = "AS" + AS_num;
			AS_dot_names.push("AS" + AS_num);
			AS_num += 1;
			AS_n = "AS" + AS_num;
		}
		for (int f = 0; f < GameState.EUInf_x.Length; f++)
		{
			eu_vmesn = (GameObject)UnityEngine.Object.Instantiate(dot, new Vector3(GameState.EUInf_x[f], GameState.EUInf_y[f], -0.01f), Quaternion.identity);
			eu_vmesn.name = "EU" + EU_num;
			EU_dot_names.push("EU" + EU_num);
			EU_num += 1;
			EU_n = "EU" + EU_num;
		}
	}
	
	public virtual void  Update()
	{
		pike = PlayerPrefs.GetInt("stevilo");
		PlayerPrefs.SetInt("stevilo", GameState.z);
		// With ips 2, Spreadability 3 and a 0.02 s frame, the timer rises by 0.12 per frame.
		inf_timer += GameState.ips * GameState.Spreadability * Time.deltaTime;
		// The names are distinct, so at most one of these tests matches. An unrecognised name
		// leaves num at its previous value.
		if (GameState.kontinent == "SAmerica")
		{
			num = 1;
		}
		if (GameState.kontinent == "NAmerica")
		{
			num = 2;
		}
		if (GameState.kontinent == "Africa")
		{
			num = 3;
		}
		if (GameState.kontinent == "Australia")
		{
			num = 4;
		}
		if (GameState.kontinent == "Asia")
		{
			num = 5;
		}
		if (GameState.kontinent == "EU")
		{
			num = 6;
		}
		// One decision is made per cycle. core_state leaves "waiting" here and is set back only by
		// a successful add or after a removal attempt.
		if (!(inf_timer <= GameState.dpi) && core_state == "waiting")
		{
			core_state = "deciding";
			int c;
			// The float roll is truncated to an int. With Spreadability 3 and Detectability 2, c
			// lands in 0 to 4 (5 only on an exact top value), and 0 to 3 choose adding, so about
			// four rolls in five add a dot.
			c = (int)UnityEngine.Random.Range(0.0f, GameState.Spreadability + GameState.Detectability);
			if (!(c > GameState.Spreadability))
			{
				stanje = "naris";
			}
			else
			{
				stanje = "bris";
			}
			// The int overload of Random.Range excludes its upper bound, so both picks fall in
			// 1..num. With kontinent "Africa" (num 3), only the first three continents can be
			// chosen.
			delete_rand = UnityEngine.Random.Range(1, num + 1);
			spawn_rand = UnityEngine.Random.Range(1, num + 1);
			core_state = "Spawning in progress";
		}
		if (core_state == "Spawning in progress" && stanje == "naris")
		{
			// One random pixel is tried per frame. If its colour does not match the chosen
			// continent, the state stays "Spawning in progress" and the next frame tries another
			// pixel, so the add waits until a pixel matches.
			y0 = UnityEngine.Random.Range(0, img_pix_magic.height);
			x0 = UnityEngine.Random.Range(0, img_pix_magic.width);
			pixel_color = img_pix_magic.GetPixel(x0, y0);
			// Texture colours mark the continents: red for index 1, green 2, blue 3, yellow 4,
			// cyan 5 and magenta 6. Each is compared with a fully opaque colour literal.
			if (spawn_rand == 1 && pixel_color == new Color(1f, 0f, 0f, 1f))
			{
				// Both coordinate arrays grow by one and the new position fills the last slot.
				// This keeps each coordinate at the same index as its name in SA_dot_names.
				System.Array.Resize(ref GameState.SAmericaInf_x, GameState.SAmericaInf_x.Length + 1);
				System.Array.Resize(ref GameState.SAmericaInf_y, GameState.SAmericaInf_y.Length + 1);
				a_gameobject = (GameObject)UnityEngine.Object.Instantiate(dot, new Vector3(x0, y0, -0.01f), Quaternion.identity);
				a_gameobject.name = SA_n;
				SA_dot_names.push(SA_n);
				SA_num += 1;
				SA_n = "SA" + SA_num;
				GameState.SAmericaInf_x[GameState.SAmericaInf_x.Length - 1] = x0;
				// Each continent saves under its own keys, PIKE0 for index 1 up to PIKE5 for index
				// 6.
				PlayerPrefsX.SetFloatArray("PIKE0_x", GameState.SAmericaInf_x);
				GameState.SAmericaInf_y[GameState.SAmericaInf_y.Length - 1] = y0;
				PlayerPrefsX.SetFloatArray("PIKE0_y", GameState.SAmericaInf_y);
				core_state = "waiting";
				// Only a successful add restarts inf_timer, so the next decision waits until it
				// climbs past GameState.dpi again.
				inf_timer = 0;
				stanje = String.Empty;
				// Queues a gradual rise of Num_Infected, which is drained further down.
				inf_queue += 1;
			}
			// This test starts its own if chain, separate from the index 1 test above. spawn_rand
			// holds a single value, so at most one branch runs per frame.
			if (spawn_rand == 2 && pixel_color == new Color(0f, 1f, 0f, 1f))
			{
				Debug.Log("bam");
				System.Array.Resize(ref GameState.NAmericaInf_x, GameState.NAmericaInf_x.Length + 1);
				System.Array.Resize(ref GameState.NAmericaInf_y, GameState.NAmericaInf_y.Length + 1);
				a_gameobject = (GameObject)UnityEngine.Object.Instantiate(dot, new Vector3(x0, y0, -0.01f), Quaternion.identity);
				a_gameobject.name = NA_n;
				NA_dot_names.push(NA_n);
				NA_num += 1;
				NA_n = "NA" + NA_num;
				GameState.NAmericaInf_x[GameState.NAmericaInf_x.Length - 1] = x0;
				PlayerPrefsX.SetFloatArray("PIKE1_x", GameState.NAmericaInf_x);
				GameState.NAmericaInf_y[GameState.NAmericaInf_y.Length - 1] = y0;
				PlayerPrefsX.SetFloatArray("PIKE1_y", GameState.NAmericaInf_y);
				core_state = "waiting";
				inf_timer = 0;
				stanje = String.Empty;
				inf_queue += 1;
			}
			else if (spawn_rand == 3 && pixel_color == new Color(0f, 0f, 1f, 1f))
			{
				System.Array.Resize(ref GameState.AfricaInf_x, GameState.AfricaInf_x.Length + 1);
				System.Array.Resize(ref GameState.AfricaInf_y, GameState.AfricaInf_y.Length + 1);
				a_gameobject = (GameObject)UnityEngine.Object.Instantiate(dot, new Vector3(x0, y0, -0.01f), Quaternion.identity);
				a_gameobject.name = AF_n;
				AF_dot_names.push(AF_n);
				AF_num += 1;
				AF_n = "AF" + AF_num;
				GameState.AfricaInf_x[GameState.AfricaInf_x.Length - 1] = x0;
				PlayerPrefsX.SetFloatArray("PIKE2_x", GameState.AfricaInf_x);
				GameState.AfricaInf_y[GameState.AfricaInf_y.Length - 1] = y0;
				PlayerPrefsX.SetFloatArray("PIKE2_y", GameState.AfricaInf_y);
				core_state = "waiting";
				inf_timer = 0;
				stanje = String.Empty;
				inf_queue += 1;
			}
			else if (spawn_rand == 4 && pixel_color == new Color(1f, 1f, 0f, 1f))
			{
				System.Array.Resize(ref GameState.AustraliaInf_x, GameState.AustraliaInf_x.Length + 1);
				System.Array.Resize(ref GameState.AustraliaInf_y, GameState.AustraliaInf_y.Length + 1);
				a_gameobject = (GameObject)UnityEngine.Object.Instantiate(dot, new Vector3(x0, y0, -0.01f), Quaternion.identity);
				a_gameobject.name = AU_n;
				AU_dot_names.push(AU_n);
				AU_num += 1;
				AU_n = "AU" + AU_num;
				GameState.AustraliaInf_x[GameState.AustraliaInf_x.Length - 1] = x0;
				PlayerPrefsX.SetFloatArray("PIKE3_x", GameState.AustraliaInf_x);
				GameState.AustraliaInf_y[GameState.AustraliaInf_y.Length - 1] = y0;
				PlayerPrefsX.SetFloatArray("PIKE3_y", GameState.AustraliaInf_y);
				core_state = "waiting";
				inf_timer = 0;
				stanje = String.Empty;
				inf_queue += 1;
			}
			else if (spawn_rand == 5 && pixel_color == new Color(0f, 1f, 1f, 1f))
			{
				System.Array.Resize(ref GameState.AsiaInf_x, GameState.AsiaInf_x.Length + 1);
				System.Array.Resize(ref GameState.AsiaInf_y, GameState.AsiaInf_y.Length + 1);
				a_gameobject = (GameObject)UnityEngine.Object.Instantiate(dot, new Vector3(x0, y0, -0.01f), Quaternion.identity);
				a_gameobject.name = AS_n;
				AS_dot_names.push(AS_n);
				AS_num += 1;
				AS_n = "AS" + AS_num;
				GameState.AsiaInf_x[GameState.AsiaInf_x.Length - 1] = x0;
				PlayerPrefsX.SetFloatArray("PIKE4_x", GameState.AsiaInf_x);
				GameState.AsiaInf_y[GameState.AsiaInf_y.Length - 1] = y0;
				PlayerPrefsX.SetFloatArray("PIKE4_y", GameState.AsiaInf_y);
				core_state = "waiting";
				inf_timer = 0;
				stanje = String.Empty;
				inf_queue += 1;
			}
			else if (spawn_rand == 6 && pixel_color == new Color(1f, 0f, 1f, 1f))
			{
				System.Array.Resize(ref GameState.EUInf_x, GameState.EUInf_x.Length + 1);
				System.Array.Resize(ref GameState.EUInf_y, GameState.EUInf_y.Length + 1);
				a_gameobject = (GameObject)UnityEngine.Object.Instantiate(dot, new Vector3(x0, y0, -0.01f), Quaternion.identity);
				a_gameobject.name = EU_n;
				EU_dot_names.push(EU_n);
				EU_num += 1;
				EU_n = "EU" + EU_num;
				GameState.EUInf_x[GameState.EUInf_x.Length - 1] = x0;
				PlayerPrefsX.SetFloatArray("PIKE5_x", GameState.EUInf_x);
				GameState.EUInf_y[GameState.EUInf_y.Length - 1] = y0;
				PlayerPrefsX.SetFloatArray("PIKE5_y", GameState.EUInf_y);
				core_state = "waiting";
				inf_timer = 0;
				stanje = String.Empty;
				inf_queue += 1;
			}
		}
		// A removal is tried only once. Below, the state returns to "waiting" whether or not the
		// chosen continent had any dots.
		if (core_state == "Spawning in progress" && stanje == "bris")
		{
			// A continent with no saved coordinates is skipped, and the decision then has no
			// effect.
			if (delete_rand == 1 && GameState.SAmericaInf_x.Length > 0)
			{
				rand = Functions.Rand(0, SA_dot_names.length);
				// GameObject.Find looks the dot up by the name stored at the picked index and
				// returns an active object with that name.
				UnityEngine.Object.Destroy(GameObject.Find((string)SA_dot_names[rand]));
				SA_num--;
				SA_dot_names.splice(rand, 1);
				// The coordinates after the removed slot move down one and the array shrinks by
				// one, as splice does to the names, so names and coordinates keep their order.
				System.Array.Copy(GameState.SAmericaInf_x, rand + 1, GameState.SAmericaInf_x, rand, GameState.SAmericaInf_x.Length - rand - 1);
				System.Array.Resize(ref GameState.SAmericaInf_x, GameState.SAmericaInf_x.Length - 1);
				PlayerPrefsX.SetFloatArray("PIKE0_x", GameState.SAmericaInf_x);
				System.Array.Copy(GameState.SAmericaInf_y, rand + 1, GameState.SAmericaInf_y, rand, GameState.SAmericaInf_y.Length - rand - 1);
				System.Array.Resize(ref GameState.SAmericaInf_y, GameState.SAmericaInf_y.Length - 1);
				PlayerPrefsX.SetFloatArray("PIKE0_y", GameState.SAmericaInf_y);
				// Queues a gradual fall of Num_Infected, which is drained below.
				del_queue += 1;
			}
			else if (delete_rand == 2 && GameState.NAmericaInf_x.Length > 0)
			{
				rand = Functions.Rand(0, NA_dot_names.length);
				UnityEngine.Object.Destroy(GameObject.Find((string)NA_dot_names[rand]));
				NA_num--;
				NA_dot_names.splice(rand, 1);
				System.Array.Copy(GameState.NAmericaInf_x, rand + 1, GameState.NAmericaInf_x, rand, GameState.NAmericaInf_x.Length - rand - 1);
				System.Array.Resize(ref GameState.NAmericaInf_x, GameState.NAmericaInf_x.Length - 1);
				PlayerPrefsX.SetFloatArray("PIKE1_x", GameState.NAmericaInf_x);
				System.Array.Copy(GameState.NAmericaInf_y, rand + 1, GameState.NAmericaInf_y, rand, GameState.NAmericaInf_y.Length - rand - 1);
				System.Array.Resize(ref GameState.NAmericaInf_y, GameState.NAmericaInf_y.Length - 1);
				PlayerPrefsX.SetFloatArray("PIKE1_y", GameState.NAmericaInf_y);
				del_queue += 1;
			}
			else if (delete_rand == 3 && GameState.AfricaInf_x.Length > 0)
			{
				rand = Functions.Rand(0, AF_dot_names.length);
				UnityEngine.Object.Destroy(GameObject.Find((string)AF_dot_names[rand]));
				AF_num--;
				AF_dot_names.splice(rand, 1);
				System.Array.Copy(GameState.AfricaInf_x, rand + 1, GameState.AfricaInf_x, rand, GameState.AfricaInf_x.Length - rand - 1);
				System.Array.Resize(ref GameState.AfricaInf_x, GameState.AfricaInf_x.Length - 1);
				PlayerPrefsX.SetFloatArray("PIKE2_x", GameState.AfricaInf_x);
				System.Array.Copy(GameState.AfricaInf_y, rand + 1, GameState.AfricaInf_y, rand, GameState.AfricaInf_y.Length - rand - 1);
				System.Array.Resize(ref GameState.AfricaInf_y, GameState.AfricaInf_y.Length - 1);
				PlayerPrefsX.SetFloatArray("PIKE2_y", GameState.AfricaInf_y);
				del_queue += 1;
			}
			else if (delete_rand == 4 && GameState.AustraliaInf_x.Length > 0)
			{
				rand = Functions.Rand(0, AU_dot_names.length);
				UnityEngine.Object.Destroy(GameObject.Find((string)AU_dot_names[rand]));
				AU_num--;
				AU_dot_names.splice(rand, 1);
				System.Array.Copy(GameState.AustraliaInf_x, rand + 1, GameState.AustraliaInf_x, rand, GameState.AustraliaInf_x.Length - rand - 1);
				System.Array.Resize(ref GameState.AustraliaInf_x, GameState.AustraliaInf_x.Length - 1);
				PlayerPrefsX.SetFloatArray("PIKE3_x", GameState.AustraliaInf_x);
				System.Array.Copy(GameState.AustraliaInf_y, rand + 1, GameState.AustraliaInf_y, rand, GameState.AustraliaInf_y.Length - rand - 1);
				System.Array.Resize(ref GameState.AustraliaInf_y, GameState.AustraliaInf_y.Length - 1);
				PlayerPrefsX.SetFloatArray("PIKE3_y", GameState.AustraliaInf_y);
				del_queue += 1;
			}
			else if (delete_rand == 5 && GameState.AsiaInf_x.Length > 0)
			{
				rand = Functions.Rand(0, AS_dot_names.length);
				UnityEngine.Object.Destroy(GameObject.Find((string)AS_dot_names[rand]));
				AS_num--;
				AS_dot_names.splice(rand, 1);
				System.Array.Copy(GameState.AsiaInf_x, rand + 1, GameState.AsiaInf_x, rand, GameState.AsiaInf_x.Length - rand - 1);
				System.Array.Resize(ref GameState.AsiaInf_x, GameState.AsiaInf_x.Length - 1);
				PlayerPrefsX.SetFloatArray("PIKE4_x", GameState.AsiaInf_x);
				System.Array.Copy(GameState.AsiaInf_y, rand + 1, GameState.AsiaInf_y, rand, GameState.AsiaInf_y.Length - rand - 1);
				System.Array.Resize(ref GameState.AsiaInf_y, GameState.AsiaInf_y.Length - 1);
				PlayerPrefsX.SetFloatArray("PIKE4_y", GameState.AsiaInf_y);
				del_queue += 1;
			}
			else if (delete_rand == 6 && GameState.EUInf_x.Length > 0)
			{
				rand = Functions.Rand(0, EU_dot_names.length);
				UnityEngine.Object.Destroy(GameObject.Find((string)EU_dot_names[rand]));
				EU_num--;
				EU_dot_names.splice(rand, 1);
				System.Array.Copy(GameState.EUInf_x, rand + 1, GameState.EUInf_x, rand, GameState.EUInf_x.Length - rand - 1);
				System.Array.Resize(ref GameState.EUInf_x, GameState.EUInf_x.Length - 1);
				PlayerPrefsX.SetFloatArray("PIKE5_x", GameState.EUInf_x);
				System.Array.Copy(GameState.EUInf_y, rand + 1, GameState.EUInf_y, rand, GameState.EUInf_y.Length - rand - 1);
				System.Array.Resize(ref GameState.EUInf_y, GameState.EUInf_y.Length - 1);
				PlayerPrefsX.SetFloatArray("PIKE5_y", GameState.EUInf_y);
				del_queue += 1;
			}
			// inf_timer keeps its value here, so if it is still above GameState.dpi, the next
			// frame makes a new decision at once.
			core_state = "waiting";
			stanje = String.Empty;
		}
		// Three queued adds give queue_k2 = 18 - 3 = 15. Num_Infected then rises by ips × 10 / 15
		// per second, and after about 1.5 s the timer passes ips and one entry is removed. Longer
		// queues shrink the divisor and speed up the drift, down to the floor of 1 at 17 entries.
		queue_k2 = queue_k1 - inf_queue;
		// The floor keeps the divisor positive, so 18 or more entries neither divide by zero nor
		// reverse the drift.
		if (queue_k2 < 1)
		{
			queue_k2 = 1;
		}
		if (inf_queue > 0)
		{
			// Time.deltaTime is a float, so this division is done in floating point even though
			// queue_k2 is an int.
			GameState.Num_Infected += GameState.ips * (Time.deltaTime / queue_k2 * 10);
			inf_queue_timer += GameState.ips * (Time.deltaTime / queue_k2 * 10);
			if (!(inf_queue_timer <= GameState.ips))
			{
				// Resetting to 0 drops any overshoot, and only one entry leaves the queue per
				// frame.
				inf_queue_timer = 0;
				inf_queue--;
			}
		}
		// Removals drain with a factor of 25 instead of 10. A single queued removal at queue_k2 17
		// clears in about 0.68 s, against 1.7 s for a single add.
		queue_k2 = queue_k1 - del_queue;
		if (queue_k2 < 1)
		{
			queue_k2 = 1;
		}
		if (del_queue > 0)
		{
			GameState.Num_Infected -= GameState.ips * (Time.deltaTime / queue_k2 * 25);
			del_queue_timer += GameState.ips * (Time.deltaTime / queue_k2 * 25);
			if (!(del_queue_timer <= GameState.ips))
			{
				del_queue_timer = 0;
				del_queue--;
			}
		}
		// Clamps the count at zero, because removals subtract without checking the remaining
		// total.
		if (!(GameState.Num_Infected >= 0))
		{
			GameState.Num_Infected = 0;
		}
		// Checked every frame after the count update. Application.LoadLevel switches to the scene
		// named "end".
		if (GameState.Traceability >= 100 || GameState.win || GameState.fbi >= 100)
		{
			Application.LoadLevel("end");
		}
	}
}
