/*
 * Runs one attack screen of a hacking minigame with ten target slots: ordinary slots 0 to 8 and a
 * slower slot 9, chosen by the static clicked_AU. Each frame, Update greys out infected slots and
 * enlarges the chosen one with the selection marker on top of it. It then drives the attack
 * through a countdown and a rising HackProgress. When progress reaches 1, a random roll against
 * chance decides the result and a success is saved under "AU_inf". OnGUI draws the info panel,
 * recomputes chance, starts attacks from its button and clears the result on Ok. The two methods
 * pass control through the idle, delay_over, end and timer fields.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class HackingAttackPanel : MonoBehaviour {
    /// <summary>
    /// Not read by this class's code; Main fills it with the numbers -1 to 8.
    /// </summary>
    public UnityScript.Lang.Array pcs_req = new UnityScript.Lang.Array();
    /// <summary>
    /// Display names indexed by slot; OnGUI shows the entry for clicked_AU as the panel title.
    /// </summary>
    public UnityScript.Lang.Array pcs_name = new UnityScript.Lang.Array();
    /// <summary>
    /// Per-slot divisors for the success chance; OnGUI converts the clicked slot's entry to float
    /// and divides GameState.Efficiency by it.
    /// </summary>
    public UnityScript.Lang.Array PcEfficiencies = new UnityScript.Lang.Array();
    /// <summary>
    /// Length in seconds of the countdown between pressing the start button and the first progress.
    /// </summary>
    public int time = 3;
    public GUIStyle buttoni2;
    public object tekst;
    /// <summary>
    /// Seconds accumulated by the countdown; only Ok resets it to 0.
    /// </summary>
    public float timer;
    public string b_txt = "Start the attack";
    /// <summary>
    /// False from the start click until the countdown ends; while false, progress and the scrolling
    /// text stay off.
    /// </summary>
    public bool delay_over = true;
    public bool SA_flag2 = true;
    /// <summary>
    /// Attack progress from 0 to 1; reaching 1 triggers the result roll, and it is zeroed as soon
    /// as end is set.
    /// </summary>
    public float HackProgress;
    /// <summary>
    /// Success percentage derived from chance, clamped to at most 90 and zeroed below 10.
    /// </summary>
    public float _chance;
    /// <summary>
    /// The last roll, from 0 to 99. It is kept until Ok so the Ok handler can repeat the success
    /// test.
    /// </summary>
    public int rand_chance;
    /// <summary>
    /// Fractional position in GameState.hack_txt_array, truncated to pick the line shown.
    /// </summary>
    public float hack_txt_n;
    public string hack_txt = "";
    /// <summary>
    /// Ratio of GameState.Efficiency to the slot's divisor, recomputed on every OnGUI pass.
    /// </summary>
    public float chance;
    public GUIStyle font2;
    public GUIStyle button;
    public GUIStyle pisava2;
    public int target = -1;
    public string result_txt = "";
    public Texture2D bar_bg;
    public Texture2D bar;
    public GUIStyle font;
    public Texture2D bg_box;
    public Texture2D box;
    /// <summary>
    /// True while the result box is shown; it blocks further progress until Ok clears it.
    /// </summary>
    public bool end;
    /// <summary>
    /// The clicked slot's divisor as a float, kept from the last OnGUI pass.
    /// </summary>
    public float x;
    /// <summary>
    /// Index of the chosen slot: 0 to 8 for the PcTarget objects and 9 for BossTarget. Any other
    /// value hides the marker, though OnGUI still indexes arrays with it. It is static, so every
    /// instance shares it.
    /// </summary>
    [NonSerialized]
    public static int clicked_AU;
    public GUIStyle bossGui;
    public GUIStyle icon_bg;
    public Texture2D pc_icon;
    public Texture2D boss_icon;
    public Texture2D text_boss_off;
    public Texture2D text_pc_off;
    /// <summary>
    /// Marker object moved onto the chosen target and scaled to fit it.
    /// </summary>
    public GameObject selected;
    /// <summary>
    /// Scene objects for slots 0 to 8; Update swaps their sprite and scale by slot index.
    /// </summary>
    public GameObject PcTarget0;
    public GameObject PcTarget1;
    public GameObject PcTarget2;
    public GameObject PcTarget3;
    public GameObject PcTarget4;
    public GameObject PcTarget5;
    public GameObject PcTarget6;
    public GameObject PcTarget7;
    public GameObject PcTarget8;
    /// <summary>
    /// Scene object for slot 9, which takes boss_off instead of off_spr when infected.
    /// </summary>
    public GameObject BossTarget;
    public Sprite boss_off;
    public Sprite off_spr;
    /// <summary>
    /// Per-slot infection flags, where 1 means hacked. They are static and saved under "AU_inf" on
    /// every success.
    /// </summary>
    [NonSerialized]
    public static int[] InfectionStatus = new int[10];
    public Texture2D bot_bar;
    public Texture2D money;
    public GUIStyle font3;
    public Texture b_back;
    public GUIStyle b_back_style;
    /// <summary>
    /// True when no attack is running; the start button only acts while it is true, and Ok sets it
    /// back.
    /// </summary>
    [NonSerialized]
    public static bool idle = true;
    /// <summary>
    /// Resting scale of the targets that are not selected; the chosen one uses 0.23 instead.
    /// </summary>
    public Vector3 org = new Vector3(0.15f, 0.15f, 1f);
    void Start() {
        GameState.testingcont = 1;
        // Replaces the static flags with the array saved under "AU_inf", so earlier hacks show
        // after the scene loads again; the rest of the class reads slots 0 through 9.
        InfectionStatus = PlayerPrefsX.GetIntArray("AU_inf", 0, 10);
    }

    void Update() {
        // Once slot 9 is infected, a GameState.kontinent still set to "Australia" is changed to
        // "Asia".
        if (InfectionStatus[9] == 1 && GameState.kontinent == "Australia") GameState.kontinent = "Asia";
        int index;
        {
            // Each infected slot gets its off sprite: off_spr for slots 0 to 8 and boss_off for
            // slot 9. Nothing in this class swaps the sprite back, so a slot stays greyed out.
            for (index = 0; index < InfectionStatus.Length; index++) if (InfectionStatus[index] == 1) {
                    if (index == 0)PcTarget0.GetComponent<SpriteRenderer>().sprite = off_spr;
                    else
                        if (index == 1)
                        PcTarget1.GetComponent<SpriteRenderer>().sprite = off_spr;
                    else
                            if (index == 2)
                        PcTarget2.GetComponent<SpriteRenderer>().sprite = off_spr;
                    else
                                if (index == 3)
                        PcTarget3.GetComponent<SpriteRenderer>().sprite = off_spr;
                    else
                                    if (index == 4)
                        PcTarget4.GetComponent<SpriteRenderer>().sprite = off_spr;
                    else
                                        if (index == 5)
                        PcTarget5.GetComponent<SpriteRenderer>().sprite = off_spr;
                    else
                                            if (index == 6)
                        PcTarget6.GetComponent<SpriteRenderer>().sprite = off_spr;
                    else
                                                if (index == 7)
                        PcTarget7.GetComponent<SpriteRenderer>().sprite = off_spr;
                    else
                                                    if (index == 8)
                        PcTarget8.GetComponent<SpriteRenderer>().sprite = off_spr;
                    else
                                                        if (index == 9)BossTarget.GetComponent<SpriteRenderer>().sprite = boss_off;
                }
        };
        // The ten branches follow one pattern: the chosen target gets scale 0.23 and the other
        // nine get org. The marker's x and y are then copied from the target in two steps, so its
        // own z is kept.
        if (clicked_AU == 0) {
            PcTarget0.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
            PcTarget1.transform.localScale = org;
            PcTarget2.transform.localScale = org;
            PcTarget3.transform.localScale = org;
            PcTarget4.transform.localScale = org;
            PcTarget5.transform.localScale = org;
            PcTarget6.transform.localScale = org;
            PcTarget7.transform.localScale = org;
            PcTarget8.transform.localScale = org;
            BossTarget.transform.localScale = org;
            // Ordinary targets use this marker scale; slot 9 uses 5 because its target is drawn
            // larger.
            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
            Vector3 selectedPos = selected.transform.position;
            selectedPos.x = PcTarget0.transform.position.x;
            selected.transform.position = selectedPos;
            selectedPos = selected.transform.position;
            selectedPos.y = PcTarget0.transform.position.y;
            selected.transform.position = selectedPos;
        }
        else
            if (clicked_AU == 1) {
                PcTarget0.transform.localScale = org;
                PcTarget1.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
                PcTarget2.transform.localScale = org;
                PcTarget3.transform.localScale = org;
                PcTarget4.transform.localScale = org;
                PcTarget5.transform.localScale = org;
                PcTarget6.transform.localScale = org;
                PcTarget7.transform.localScale = org;
                PcTarget8.transform.localScale = org;
                BossTarget.transform.localScale = org;
                selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
                Vector3 selectedPos = selected.transform.position;
                selectedPos.x = PcTarget1.transform.position.x;
                selected.transform.position = selectedPos;
                selectedPos = selected.transform.position;
                selectedPos.y = PcTarget1.transform.position.y;
                selected.transform.position = selectedPos;
            }
            else
                if (clicked_AU == 2) {
                    PcTarget0.transform.localScale = org;
                    PcTarget1.transform.localScale = org;
                    PcTarget2.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
                    PcTarget3.transform.localScale = org;
                    PcTarget4.transform.localScale = org;
                    PcTarget5.transform.localScale = org;
                    PcTarget6.transform.localScale = org;
                    PcTarget7.transform.localScale = org;
                    PcTarget8.transform.localScale = org;
                    BossTarget.transform.localScale = org;
                    selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
                    Vector3 selectedPos = selected.transform.position;
                    selectedPos.x = PcTarget2.transform.position.x;
                    selected.transform.position = selectedPos;
                    selectedPos = selected.transform.position;
                    selectedPos.y = PcTarget2.transform.position.y;
                    selected.transform.position = selectedPos;
                }
                else
                    if (clicked_AU == 3) {
                        PcTarget0.transform.localScale = org;
                        PcTarget1.transform.localScale = org;
                        PcTarget2.transform.localScale = org;
                        PcTarget3.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
                        PcTarget4.transform.localScale = org;
                        PcTarget5.transform.localScale = org;
                        PcTarget6.transform.localScale = org;
                        PcTarget7.transform.localScale = org;
                        PcTarget8.transform.localScale = org;
                        BossTarget.transform.localScale = org;
                        selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
                        Vector3 selectedPos = selected.transform.position;
                        selectedPos.x = PcTarget3.transform.position.x;
                        selected.transform.position = selectedPos;
                        selectedPos = selected.transform.position;
                        selectedPos.y = PcTarget3.transform.position.y;
                        selected.transform.position = selectedPos;
                    }
                    else
                        if (clicked_AU == 4) {
                            PcTarget0.transform.localScale = org;
                            PcTarget1.transform.localScale = org;
                            PcTarget2.transform.localScale = org;
                            PcTarget3.transform.localScale = org;
                            PcTarget4.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
                            PcTarget5.transform.localScale = org;
                            PcTarget6.transform.localScale = org;
                            PcTarget7.transform.localScale = org;
                            PcTarget8.transform.localScale = org;
                            BossTarget.transform.localScale = org;
                            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
                            Vector3 selectedPos = selected.transform.position;
                            selectedPos.x = PcTarget4.transform.position.x;
                            selected.transform.position = selectedPos;
                            selectedPos = selected.transform.position;
                            selectedPos.y = PcTarget4.transform.position.y;
                            selected.transform.position = selectedPos;
                        }
                        else
                            if (clicked_AU == 5) {
                                PcTarget0.transform.localScale = org;
                                PcTarget1.transform.localScale = org;
                                PcTarget2.transform.localScale = org;
                                PcTarget3.transform.localScale = org;
                                PcTarget4.transform.localScale = org;
                                PcTarget5.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
                                PcTarget6.transform.localScale = org;
                                PcTarget7.transform.localScale = org;
                                PcTarget8.transform.localScale = org;
                                BossTarget.transform.localScale = org;
                                selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
                                Vector3 selectedPos = selected.transform.position;
                                selectedPos.x = PcTarget5.transform.position.x;
                                selected.transform.position = selectedPos;
                                selectedPos = selected.transform.position;
                                selectedPos.y = PcTarget5.transform.position.y;
                                selected.transform.position = selectedPos;
                            }
                            else
                                if (clicked_AU == 6) {
                                    PcTarget0.transform.localScale = org;
                                    PcTarget1.transform.localScale = org;
                                    PcTarget2.transform.localScale = org;
                                    PcTarget3.transform.localScale = org;
                                    PcTarget4.transform.localScale = org;
                                    PcTarget5.transform.localScale = org;
                                    PcTarget6.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
                                    PcTarget7.transform.localScale = org;
                                    PcTarget8.transform.localScale = org;
                                    BossTarget.transform.localScale = org;
                                    selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
                                    Vector3 selectedPos = selected.transform.position;
                                    selectedPos.x = PcTarget6.transform.position.x;
                                    selected.transform.position = selectedPos;
                                    selectedPos = selected.transform.position;
                                    selectedPos.y = PcTarget6.transform.position.y;
                                    selected.transform.position = selectedPos;
                                }
                                else
                                    if (clicked_AU == 7) {
                                        PcTarget0.transform.localScale = org;
                                        PcTarget1.transform.localScale = org;
                                        PcTarget2.transform.localScale = org;
                                        PcTarget3.transform.localScale = org;
                                        PcTarget4.transform.localScale = org;
                                        PcTarget5.transform.localScale = org;
                                        PcTarget6.transform.localScale = org;
                                        PcTarget7.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
                                        PcTarget8.transform.localScale = org;
                                        BossTarget.transform.localScale = org;
                                        selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
                                        Vector3 selectedPos = selected.transform.position;
                                        selectedPos.x = PcTarget7.transform.position.x;
                                        selected.transform.position = selectedPos;
                                        selectedPos = selected.transform.position;
                                        selectedPos.y = PcTarget7.transform.position.y;
                                        selected.transform.position = selectedPos;
                                    }
                                    else
                                        if (clicked_AU == 8) {
                                            PcTarget0.transform.localScale = org;
                                            PcTarget1.transform.localScale = org;
                                            PcTarget2.transform.localScale = org;
                                            PcTarget3.transform.localScale = org;
                                            PcTarget4.transform.localScale = org;
                                            PcTarget5.transform.localScale = org;
                                            PcTarget6.transform.localScale = org;
                                            PcTarget7.transform.localScale = org;
                                            PcTarget8.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
                                            BossTarget.transform.localScale = org;
                                            selected.transform.localScale = new Vector3(2.204443f, 2.204443f, 1f);
                                            Vector3 selectedPos = selected.transform.position;
                                            selectedPos.x = PcTarget8.transform.position.x;
                                            selected.transform.position = selectedPos;
                                            selectedPos = selected.transform.position;
                                            selectedPos.y = PcTarget8.transform.position.y;
                                            selected.transform.position = selectedPos;
                                        }
                                        else
                                            if (clicked_AU == 9) {
                                                PcTarget0.transform.localScale = org;
                                                PcTarget1.transform.localScale = org;
                                                PcTarget2.transform.localScale = org;
                                                PcTarget3.transform.localScale = org;
                                                PcTarget4.transform.localScale = org;
                                                PcTarget5.transform.localScale = org;
                                                PcTarget6.transform.localScale = org;
                                                PcTarget7.transform.localScale = org;
                                                PcTarget8.transform.localScale = org;
                                                // Slot 9 takes the enlarged scale like the others,
                                                // but the marker grows to 5 instead of 2.204443.
                                                BossTarget.transform.localScale = new Vector3(0.23f, 0.23f, 1f);
                                                selected.transform.localScale = new Vector3(5, 5, 1);
                                                Vector3 selectedPos = selected.transform.position;
                                                selectedPos.x = BossTarget.transform.position.x;
                                                selected.transform.position = selectedPos;
                                                selectedPos = selected.transform.position;
                                                selectedPos.y = BossTarget.transform.position.y;
                                                selected.transform.position = selectedPos;
                                            }
                                            else {
                                                // Any slot value outside 0 to 9, such as the -1
                                                // default of the unused target field, resets every
                                                // scale and moves the marker to x and y of -1000,
                                                // far from all targets.
                                                PcTarget0.transform.localScale = org;
                                                PcTarget1.transform.localScale = org;
                                                PcTarget2.transform.localScale = org;
                                                PcTarget3.transform.localScale = org;
                                                PcTarget4.transform.localScale = org;
                                                PcTarget5.transform.localScale = org;
                                                PcTarget6.transform.localScale = org;
                                                PcTarget7.transform.localScale = org;
                                                PcTarget8.transform.localScale = org;
                                                BossTarget.transform.localScale = org;
                                                Vector3 selectedPos = selected.transform.position;
                                                selectedPos.x = -1000;
                                                selected.transform.position = selectedPos;
                                                selectedPos = selected.transform.position;
                                                selectedPos.y = -1000;
                                                selected.transform.position = selectedPos;
                                            }
        // The countdown only runs after the start button has cleared delay_over. It adds real
        // seconds, so with time = 3 the "initiating..." phase lasts about three seconds.
        if (!delay_over) timer += 1 * Time.deltaTime;
        // Once timer reaches time, delay_over turns true and progress may begin. Ok resets timer, so
        // every attack waits.
        if (!(timer < time)) delay_over = true;
        // Progress advances only when all four hold: the countdown is done, an attack was started
        // (idle false), progress is not yet full, and no result is being shown.
        if (delay_over && !idle && !(HackProgress >= 1) && !end) {
            // The button label switches from "initiating..." to "Hacking" on the first frame of
            // progress.
            b_txt = "Hacking";
            // Set on every frame of progress; each result branch below sets it back to 0.
            HackingSound.playhack = 1;
            // Slot 9 fills at 0.02 per second and needs about 50 seconds to reach 1. Other slots
            // fill at 0.01 / 0.1 = 0.1 per second and need about 10 seconds.
            if (clicked_AU == 9) HackProgress += 0.02f * Time.deltaTime;
            else HackProgress += 0.01f * Time.deltaTime / 0.1f;
            // The counter climbs 20 per second and wraps to 0 before it would pass the last entry
            // of GameState.hack_txt_array.
            if (!(hack_txt_n + 20 * Time.deltaTime < GameState.hack_txt_array.Length)) hack_txt_n = 0;
            else hack_txt_n += 20 * Time.deltaTime;
            // The cast truncates, so a counter of 37.8 shows entry 37.
            hack_txt = GameState.hack_txt_array[((int)hack_txt_n)];
        }

        if (!(HackProgress < 1)) {
            // With Efficiency 50 and divisor 62, chance is about 0.806 and _chance about 80.6; a
            // ratio of 1.2 would clamp to 90, and 0.05 would give 5 and then 0.
            _chance = chance * 100;
            if (!(_chance <= 90)) _chance = 90;
            if (!(_chance >= 10)) _chance = 0;
            // The integer Range excludes 100, so rolls run from 0 to 99. A roll of at most _chance
            // wins: 80.6 lets rolls 0 to 80 win (81 of 100), 90 wins 91 of 100, and a zeroed
            // chance wins only on a roll of 0.
            rand_chance = UnityEngine.Random.Range(0, 100);
            if (!(rand_chance > _chance)) {
                // The flag is saved at once, so the slot stays hacked even if the scene is left
                // before pressing Ok.
                InfectionStatus[clicked_AU] = 1;
                PlayerPrefsX.SetIntArray("AU_inf", InfectionStatus);
                if (clicked_AU == 9) {
                    // Each success calls Functions.Give_Reward, and the message includes
                    // GameState.txt_award and txt_NOTaward as they stand after that call.
                    Functions.Give_Reward();
                    HackingSound.playhack = 0;
                    result_txt = "You have successfully infiltrated your target.\n\n" + GameState.txt_award + "\n" + GameState.txt_NOTaward;
                    // Only slot 9 raises the counter saved under "bosses_defeated".
                    GameState.boss_n_def++;
                    PlayerPrefs.SetInt("bosses_defeated", GameState.boss_n_def);
                }
                else {
                    Functions.Give_Reward();
                    HackingSound.playhack = 0;
                    result_txt = "You have successfully hacked your target. You have gained more experience and knowledge, but you have also brought attention to your doing.\n\n" + GameState.txt_award + "\n" + GameState.txt_NOTaward;
                    // Ordinary slots store the boss counter again without changing it.
                    PlayerPrefs.SetInt("bosses_defeated", GameState.boss_n_def);
                }
            }
            else {
                // A failed roll calls Functions.Give_Penalty and leaves the slot's flag at 0, so
                // the slot can be attacked again after Ok.
                Functions.Give_Penalty();
                HackingSound.playhack = 0;
                result_txt = "You have failed at hacking a target. This will definitely set you back, let's just hope that FBI doesn't get involved.\n\n" + GameState.txt_NOTaward;
            }
            // Setting end stops the progress block and opens the result box in OnGUI.
            end = true;
        }
        // Zeroing progress here keeps the result block from firing again on the next frame.
        if (end) HackProgress = 0;
    }

    void OnGUI() {
        // The panel areas are sized as fractions of the screen, so the layout scales with
        // resolution.
        GUI.Box(new Rect(Screen.width * .6f, Screen.height * .15f, Screen.width * .5f, Screen.height * .2f), "", bossGui);
        GUI.Box(new Rect(Screen.width * .6f, Screen.height * .37f, Screen.width * .5f, Screen.height * .4f), "", bossGui);
        GUI.Box(new Rect(Screen.width * .6f, Screen.height * .15f, Screen.width * .1f, Screen.height * .2f), "", icon_bg);
        // Slot 9 shows text_boss_off once infected and boss_icon otherwise; slots below 9 use
        // text_pc_off or pc_icon in the same way.
        if (clicked_AU == 9 && InfectionStatus[9] == 1) GUI.DrawTexture(new Rect(Screen.width * .6f, Screen.height * .15f, Screen.width * .1f, Screen.height * .2f), text_boss_off);
        else
            if (clicked_AU == 9 || clicked_AU == 9) GUI.DrawTexture(new Rect(Screen.width * .6f, Screen.height * .15f, Screen.width * .1f, Screen.height * .2f), boss_icon);
        if (clicked_AU < 9) {
            if (InfectionStatus[clicked_AU] == 1) GUI.DrawTexture(new Rect(Screen.width * .6f, Screen.height * .15f, Screen.width * .1f, Screen.height * .2f), text_pc_off);
            else
                GUI.DrawTexture(new Rect(Screen.width * .6f, Screen.height * .15f, Screen.width * .1f, Screen.height * .2f), pc_icon);
        }
        font.fontSize = (int)(Screen.width * .03f);
        // The title comes from pcs_name at clicked_AU, so that array must have an entry for every
        // slot that can be chosen.
        GUI.Label(new Rect(Screen.width * .68f, Screen.height * .15f, Screen.width * .34f, Screen.height * .18f), pcs_name[clicked_AU].ToString(), font);

        // chance is recomputed on every GUI pass, so Update rolls against the value from the
        // latest pass, including any change to GameState.Efficiency.
        x = Convert.ToSingle(PcEfficiencies[clicked_AU]);
        chance = GameState.Efficiency / x;
        // The attack controls appear only for a slot that is not yet hacked.
        if (InfectionStatus[clicked_AU] == 0) {
            font2.fontSize = (int)(Screen.width * .022f);
            // The label is drawn before the idle branch below stores a new indicator, so it shows
            // the value stored by the previous pass.
            GUI.Label(new Rect(Screen.width * .62f, Screen.height * .35f, Screen.width * .1f, Screen.height * .2f), "Your chances of success are " + HackingPanel.chance_indicator, font2);
            GUI.DrawTexture(new Rect(Screen.width * .62f, Screen.height * .5f, Screen.width * .35f, Screen.height * .05f), bar_bg);
            // While idle, the bar shows a fixed tier instead of progress: below 0.25 is Low with a
            // short bar, 0.25 to 0.75 is Medium, and above 0.75 is High. A chance of 0.806 gives
            // High.
            if (idle) {
                if (!(chance >= .25f)) {
                    GUI.DrawTexture(new Rect(Screen.width * .625f, Screen.height * .51f, Screen.width * .0825f, Screen.height * .03f), bar);
                    HackingPanel.chance_indicator = "Low";
                }
                else
                    if (!(chance < .25f) && !(chance > .75f)) {
                        GUI.DrawTexture(new Rect(Screen.width * .625f, Screen.height * .51f, Screen.width * .17921053f, Screen.height * .03f), bar);
                        HackingPanel.chance_indicator = "Medium";
                    }
                    else
                        if (!(chance <= .75f)) {
                            GUI.DrawTexture(new Rect(Screen.width * .625f, Screen.height * .51f, Screen.width * .28666666f, Screen.height * .03f), bar);
                            HackingPanel.chance_indicator = "High";
                        }
            }
            else {
                // During an attack the bar grows with HackProgress, up to 0.34 of the screen width
                // at progress 1.
                GUI.DrawTexture(new Rect(Screen.width * .625f, Screen.height * .51f, Screen.width * (.34f * HackProgress), Screen.height * .03f), bar);
                // The scrolling hack text appears only after the countdown has ended.
                if (delay_over) {
                    pisava2.fontSize = (int)(Screen.width * .012f);
                    GUI.Label(new Rect(Screen.width * .62f, Screen.height * .57f, Screen.width * 1, Screen.height * .03f), hack_txt, pisava2);
                }
            }

            button.fontSize = (int)(Screen.width * .02f);
            // The button shows b_txt, which Update changes, so the same button reads
            // "initiating..." and then "Hacking" during an attack.
            if (GUI.Button(new Rect(Screen.width * .7f, Screen.height * .65f, Screen.width * .2f, Screen.height * .07f), b_txt, button)) {
                // Clicks only count while idle. Clearing idle and delay_over starts the
                // countdown in Update.
                if (idle) {
                    idle = false;
                    delay_over = false;
                    b_txt = "initiating...";
                }
            }
        }
        else
            if (InfectionStatus[clicked_AU] == 1) {
                font2.fontSize = (int)(Screen.width * .025f);
                GUI.Label(new Rect(Screen.width * .61f, Screen.height * .45f, Screen.width * .1f, Screen.height * .2f), "Target has already been hacked", font2);

            }
            else
                if (clicked_AU >= 9) {
                    font2.fontSize = (int)(Screen.width * .022f);
                    GUI.Label(new Rect(Screen.width * .62f, Screen.height * .4f, Screen.width * .1f, Screen.height * .2f), "Protection is to strong \nmanual approach is required", font2);
                }
        // The bottom bar and money display are drawn on every pass, whatever the slot state.
        GUI.DrawTexture(new Rect(0, Screen.height - Screen.height * .088f, Screen.width, Screen.height * 2), bot_bar);
        GUI.DrawTexture(new Rect(Screen.width * .02f, Screen.height - Screen.height * .082f, Screen.width * .05f, Screen.height * .085f), money);
        font3.fontSize = (int)(Screen.width * .03f);
        // The amount shown depends on GameState.numberofchar: 1 shows money and 2 shows money1,
        // and other values show no amount.
        if (GameState.numberofchar == 1)
            GUI.Label(new Rect(Screen.width * .083f, Screen.height - Screen.height * .078f, Screen.width * .3f, Screen.height * .06f), GameState.money + " $", font3);
        else
            if (GameState.numberofchar == 2)
            GUI.Label(new Rect(Screen.width * .074f, Screen.height - 33f, 400f, 100f), GameState.money1 + " $", font3);
        // GameState.loadingbar is zeroed on every GUI pass, not only when the back button is used.
        GameState.loadingbar = 0;
        // The back button sets GameState.loadingbar1 and loads scene 1 after a one-second wait.
        if (GUI.Button(new Rect(Screen.width * .8f, Screen.height - Screen.height * .087f, Screen.width * .066f, Screen.height * .085f), b_back, b_back_style)) {
            GameState.loadingbar1 = 1;
            StartCoroutine(WaitThenLoadLevel());
        }

        // The result box is drawn over the panel for as long as end stays true.
        if (end) {
            GUI.DrawTexture(new Rect(Screen.width * .15f, Screen.height * .15f, Screen.width * .7f, Screen.height * .7f), box);
            GUI.DrawTexture(new Rect(Screen.width * .16f, Screen.height * .17f, Screen.width * .68f, Screen.height * .66f), bg_box);
            pisava2.fontSize = (int)(Screen.width * .025f);
            // Drawn as a TextField, but the typed text is not assigned back, so result_txt keeps
            // its value.
            GUI.TextField(new Rect(Screen.width * .2f, Screen.height * .2f, Screen.width * .6f, Screen.height * .5f), result_txt, pisava2);
            if (GUI.Button(new Rect(Screen.width * .18f, Screen.height * .725f, Screen.width * .2f, Screen.height * .075f), "Ok", button)) {
                // Repeats the success test from Update before _chance and rand_chance are zeroed
                // below. Only a won roll on slot 9 sets GameState.bosslevel to 7, so this test
                // must stay ahead of the resets.
                if (clicked_AU == 9 && !(rand_chance > _chance)) GameState.bosslevel = 7;
                // Restores the idle state so the next click starts a fresh countdown from 0 and
                // the button reads "Start the attack" again.
                HackProgress = 0;
                timer = 0;
                idle = true;
                delay_over = true;
                b_txt = "Start the attack";
                _chance = 0;
                rand_chance = 0;
                end = false;
            }
        }
    }
    /// <summary>
    /// Waits one second of scaled time before loading the scene at build index 1.
    /// </summary>
    public IEnumerator WaitThenLoadLevel() {
        yield return new WaitForSeconds(1f);
        Application.LoadLevel(1);
    }

    /// <summary>
    /// Fills the per-slot tables: entry i of pcs_name is the title of slot i, and entry i of
    /// PcEfficiencies is the divisor for slot i's chance.
    /// </summary>
    void Main() {
        pcs_req = new int[] { -1, 0, 1, 2, 3, 4, 5, 6, 7, 8 };
        pcs_name = new string[] { "High security\nwebsite", "Povarzion inc", "University", "High security cloud", "Some hacker's PC", "Internet cafe", "Hosting provider", "Online Store", "Australian\nserver farm", "Department\nof Cyber Defence" };
        PcEfficiencies = new int[] { 62, 63, 64, 66, 67, 69, 70, 71, 72, 74, 79 };
    }
}
