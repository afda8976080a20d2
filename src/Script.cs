/*
 * Holds the game's shared state and the random reward and penalty rolls that change it. GameState
 * is a set of static fields, many loaded from PlayerPrefs in their initializers, so every script
 * reads and writes one shared copy rather than values per component. Functions supplies static
 * helpers: Give_Reward and Give_Penalty roll with UnityEngine.Random, add to GameState's stat
 * fields, and leave display text in txt_award and txt_NOTaward for other code to show. Give_Reward
 * also reads HackingPanel.chance_indicator to size the reward, so that field should hold the
 * current value before the call.
 */
using System;
using UnityEngine;
using UnityScript;
using Boo.Lang;
using System.Collections;
using System.Collections.Generic;
using Array = UnityScript.Lang.Array;

/// <summary>
/// Static helpers that need no instance; the MonoBehaviour base only matters if the component is
/// attached to a GameObject, and the static methods are callable without one.
/// </summary>
[Serializable]
public class Functions : MonoBehaviour
{
    public static void PixelMagic ()
    {
    }

    /// <summary>
    /// Uses the integer overload of UnityEngine.Random.Range, so min is inclusive and max is
    /// exclusive: Rand(0, 2) yields 0 or 1, and Rand(1, 7) yields 1 to 6.
    /// </summary>
    public static int Rand (int min, int max)
    {
        return UnityEngine.Random.Range(min, max);
    }

    /// <summary>
    /// Pauses only when run as a coroutine, started with StartCoroutine or yielded from another
    /// coroutine; calling it and discarding the returned IEnumerator waits for nothing. The delay
    /// is scaled game time, because WaitForSeconds follows Time.timeScale.
    /// </summary>
    public static IEnumerator Wait (float delay)
    {
        yield return new WaitForSeconds(delay);
    }

    /// <summary>
    /// Makes two independent coin flips, one for a gain and one for a cost. The gain goes to
    /// Spreadability or Efficiency, sized by HackingPanel.chance_indicator: "Medium" gives 3, "Low"
    /// gives 6, and any other value gives 1. The cost adds 1 or 2 to Traceability or Detectability.
    /// Both texts are overwritten, not appended, so the last call wins. Example: indicator "Low",
    /// first flip 1, second flip 0, awa 2 gives Efficiency +6 and Traceability +2, with the texts
    /// "Efficiency +6" and "Traceability +2".
    /// </summary>
    public static void Give_Reward ()
    {
        int rn;
        int awa;
        int add;
        // Range(0, 2) has an exclusive upper bound, so rn is 0 or 1 with equal odds, and the
        // if/else covers both results.
        rn = UnityEngine.Random.Range(0, 2);
        awa = 0;
        // Sets the default of 1, which the Efficiency branch relies on: that branch has no final
        // else, so any indicator other than "Medium" or "Low" leaves add at this value.
        add = 1;
        if (rn == 0)
        {
            // Compares with string equality, so the match is exact and case-sensitive; a null
            // indicator or any other text falls through to the smallest reward.
            if (HackingPanel.chance_indicator == "Medium")
            {
                add = 3;
            }
            else
            {
                if (HackingPanel.chance_indicator == "Low")
                {
                    add = 6;
                }
                else
                {
                    add = 1;
                }
            }
            // The reward is added to the current total with no upper cap here. Because the stats
            // are float fields, the int add is widened before the addition.
            GameState.Spreadability += add;
            // string.Concat turns the int into text, giving for example "Spreadability +3".
            GameState.txt_award = string.Concat("Spreadability +", add);
        }
        else
        {
            // Mirrors the Spreadability branch's indicator check, but relies on the initial add of
            // 1 for the fallback case instead of setting it again.
            if (HackingPanel.chance_indicator == "Medium")
            {
                add = 3;
            }
            else
            {
                if (HackingPanel.chance_indicator == "Low")
                {
                    add = 6;
                }
            }
            GameState.Efficiency += add;
            GameState.txt_award = string.Concat("Efficiency +", add);
        }
        // Reuses rn for a second, independent flip, so which stat is rewarded has no bearing on
        // which stat pays the cost.
        rn = UnityEngine.Random.Range(0, 2);
        if (rn == 0)
        {
            // Range(1, 3) yields 1 or 2, so each reward costs at most 2 points of Traceability or
            // Detectability, whatever the indicator says.
            awa = UnityEngine.Random.Range(1, 3);
            GameState.Traceability += awa;
            GameState.txt_NOTaward = string.Concat("Traceability +", awa);
        }
        else
        {
            awa = UnityEngine.Random.Range(1, 3);
            GameState.Detectability += awa;
            GameState.txt_NOTaward = string.Concat("Detectability +", awa);
        }
    }

    /// <summary>
    /// A penalty with no gain: it raises both Traceability and Detectability, each by its own roll,
    /// and writes only txt_NOTaward. txt_award keeps whatever an earlier reward left there.
    /// </summary>
    public static void Give_Penalty ()
    {
        int Trace_change;
        int Detect_change;
        // Range(1, 7) yields 1 to 6 inclusive, so each stat rises by at least 1 and at most 6. The
        // total increase is between 2 and 12.
        Trace_change = UnityEngine.Random.Range(1, 7);
        Detect_change = UnityEngine.Random.Range(1, 7);
        GameState.Traceability += Trace_change;
        GameState.Detectability += Detect_change;
        // Combines both changes into one two-line text; for rolls of 4 and 2 it reads
        // "Traceability +4", then a newline and the Detectability line ending "+2".
        GameState.txt_NOTaward = string.Concat("Traceability +", Trace_change, "\nDetectabiliy +", Detect_change);
    }

    public void Main ()
    {
    }

}

/// <summary>
/// Global game state kept entirely in static fields, so every GameState component and every other
/// class share one copy for the life of the app domain. The fields with PlayerPrefs initializers
/// read saved values once, when the class's static initialization runs, not each time a scene
/// loads.
/// </summary>
[Serializable]
public class GameState : MonoBehaviour
{
    [NonSerialized]
    public static int fejs;

    [NonSerialized]
    public static bool win;

    [NonSerialized]
    public static int skuzu;

    [NonSerialized]
    public static int newsdontopen;

    [NonSerialized]
    public static int testingcont;

    [NonSerialized]
    public static int slikaworldd;

    [NonSerialized]
    public static int scena;

    [NonSerialized]
    public static double effneeded;

    [NonSerialized]
    public static int dontdoit;

    [NonSerialized]
    public static bool main_on;

    [NonSerialized]
    public static int tuthelp;

    [NonSerialized]
    public static int randomhelp;

    [NonSerialized]
    public static int loadingbar;

    [NonSerialized]
    public static int loadingbar1;

    [NonSerialized]
    public static int hold;

    [NonSerialized]
    public static double chance;

    [NonSerialized]
    public static int preventfromopen;

    [NonSerialized]
    public static int changingbuttonnews;

    [NonSerialized]
    public static int changingbuttonworld;

    [NonSerialized]
    public static int changingbuttondisplay;

    [NonSerialized]
    public static int slikanews;

    [NonSerialized]
    public static int slikaworld;

    [NonSerialized]
    public static int slikadisplay;

    [NonSerialized]
    public static int Perk;

    [NonSerialized]
    public static int sound;

    [NonSerialized]
    public static int defensive;

    [NonSerialized]
    public static int hardware;

    [NonSerialized]
    public static double sum;

    [NonSerialized]
    public static double sum1;

    [NonSerialized]
    public static int fafalica;

    /// <summary>
    /// The PlayerPrefs.GetInt calls here return 0 when a key has never been saved, so on a first
    /// run these counters and flags all start at zero.
    /// </summary>
    [NonSerialized]
    public static int boss_n_def = PlayerPrefs.GetInt("bosses_defeated");

    [NonSerialized]
    public static int news_notread = PlayerPrefs.GetInt("unread_newsss");

    [NonSerialized]
    public static int perksupgraded = PlayerPrefs.GetInt("perkupgraded");

    [NonSerialized]
    public static int firstrun = PlayerPrefs.GetInt("firstrun");

    [NonSerialized]
    public static int policaj = PlayerPrefs.GetInt("policaj");

    /// <summary>
    /// This field and FPS, offensive, canchangeip, ips, dpi, cooling and a start from fixed
    /// literals rather than saved values, so they reset on every launch.
    /// </summary>
    [NonSerialized]
    public static int numberofchar = 1;

    /// <summary>
    /// GetString returns an empty string for an unsaved key, so the name fields are empty, not
    /// null, on a first run.
    /// </summary>
    [NonSerialized]
    public static string stringToEdit = PlayerPrefs.GetString("name");

    [NonSerialized]
    public static string stringToEdit1 = PlayerPrefs.GetString("name1");

    [NonSerialized]
    public static int FPS = 30;

    [NonSerialized]
    public static int z = PlayerPrefs.GetInt("stevilo");

    [NonSerialized]
    public static int moneyreq = PlayerPrefs.GetInt("moneyreq");

    [NonSerialized]
    public static int moneyreq1 = PlayerPrefs.GetInt("moneyreq1");

    [NonSerialized]
    public static int progression = PlayerPrefs.GetInt("progression");

    [NonSerialized]
    public static int progression1 = PlayerPrefs.GetInt("progression1");

    /// <summary>
    /// Starts empty rather than null, so string comparisons and concatenation on it work before
    /// anything assigns it.
    /// </summary>
    [NonSerialized]
    public static string type = string.Empty;

    /// <summary>
    /// The four stat fields are floats but are loaded with GetInt, so they always start from a
    /// whole number.
    /// </summary>
    [NonSerialized]
    public static float Traceability = PlayerPrefs.GetInt("Traceability");

    [NonSerialized]
    public static float Spreadability = PlayerPrefs.GetInt("Spreadability");

    [NonSerialized]
    public static float Detectability = PlayerPrefs.GetInt("Detectability");

    [NonSerialized]
    public static float Efficiency = PlayerPrefs.GetInt("Efficiency");

    [NonSerialized]
    public static int money = PlayerPrefs.GetInt("money");

    [NonSerialized]
    public static int coin = PlayerPrefs.GetInt("coins");

    [NonSerialized]
    public static int ipadress1 = PlayerPrefs.GetInt("ipadress1");

    [NonSerialized]
    public static int ipadress2 = PlayerPrefs.GetInt("ipadress2");

    [NonSerialized]
    public static int ipadress3 = PlayerPrefs.GetInt("ipadress3");

    [NonSerialized]
    public static int ipadress4 = PlayerPrefs.GetInt("ipadress4");

    [NonSerialized]
    public static int mask = PlayerPrefs.GetInt("ipmask");

    [NonSerialized]
    public static int perk1prog = PlayerPrefs.GetInt("perk1prog");

    [NonSerialized]
    public static int perk2prog = PlayerPrefs.GetInt("perk2prog");

    [NonSerialized]
    public static int perk3prog = PlayerPrefs.GetInt("perk3prog");

    [NonSerialized]
    public static int perk4prog = PlayerPrefs.GetInt("perk4prog");

    [NonSerialized]
    public static int perk5prog = PlayerPrefs.GetInt("perk5prog");

    [NonSerialized]
    public static int perk6prog = PlayerPrefs.GetInt("perk6prog");

    [NonSerialized]
    public static int perk7prog = PlayerPrefs.GetInt("perk7prog");

    [NonSerialized]
    public static int perk8prog = PlayerPrefs.GetInt("perk8prog");

    [NonSerialized]
    public static int perk9prog = PlayerPrefs.GetInt("perk9prog");

    [NonSerialized]
    public static int perk10prog = PlayerPrefs.GetInt("perk10prog");

    [NonSerialized]
    public static int perk11prog = PlayerPrefs.GetInt("perk11prog");

    [NonSerialized]
    public static int dperk1prog = PlayerPrefs.GetInt("dperk1prog");

    [NonSerialized]
    public static int dperk2prog = PlayerPrefs.GetInt("dperk2prog");

    [NonSerialized]
    public static int dperk3prog = PlayerPrefs.GetInt("dperk3prog");

    [NonSerialized]
    public static int dperk4prog = PlayerPrefs.GetInt("dperk4prog");

    [NonSerialized]
    public static int dperk5prog = PlayerPrefs.GetInt("dperk5prog");

    [NonSerialized]
    public static int dperk6prog = PlayerPrefs.GetInt("dperk6prog");

    [NonSerialized]
    public static int dperk7prog = PlayerPrefs.GetInt("dperk7prog");

    [NonSerialized]
    public static int dperk8prog = PlayerPrefs.GetInt("dperk8prog");

    /// <summary>
    /// These five counters have no initializer, so they start at 0 and are not loaded from saved
    /// data, unlike their unsuffixed counterparts further down.
    /// </summary>
    [NonSerialized]
    public static int not_infected1;

    [NonSerialized]
    public static int infectedpermin1;

    [NonSerialized]
    public static int moneypermin1;

    [NonSerialized]
    public static int moneyperinfection1;

    [NonSerialized]
    public static int infectedall1;

    /// <summary>
    /// A second set of stats, money, level and progression, is kept under keys ending in "1". It is
    /// loaded separately from the unsuffixed set, and nothing here links the two.
    /// </summary>
    [NonSerialized]
    public static float Traceability1 = PlayerPrefs.GetInt("Traceability1");

    [NonSerialized]
    public static float Spreadability1 = PlayerPrefs.GetInt("Spreadability1");

    [NonSerialized]
    public static float Detectability1 = PlayerPrefs.GetInt("Detectability1");

    [NonSerialized]
    public static float Efficiency1 = PlayerPrefs.GetInt("Efficiency1");

    [NonSerialized]
    public static int money1 = PlayerPrefs.GetInt("money1");

    /// <summary>
    /// Filled by Functions.Give_Reward with the latest gain text, for example "Efficiency +3".
    /// </summary>
    [NonSerialized]
    public static string txt_award = string.Empty;

    /// <summary>
    /// Filled by Give_Reward or Give_Penalty with the latest cost text. Each call replaces the
    /// previous text.
    /// </summary>
    [NonSerialized]
    public static string txt_NOTaward = string.Empty;

    /// <summary>
    /// Loaded with GetFloat, unlike most saved counters, so it can hold a fractional count.
    /// </summary>
    [NonSerialized]
    public static float Num_Infected = PlayerPrefs.GetFloat("infectedall");

    /// <summary>
    /// Static initializers run in textual order, so this reads Num_Infected after it has been
    /// loaded. The division is float, so 700 infected gives 10 and 35 gives 0.5. The value is
    /// computed once and does not follow later changes to Num_Infected unless code assigns it
    /// again.
    /// </summary>
    [NonSerialized]
    public static float money_chance = Num_Infected / 70;

    /// <summary>
    /// 100000000 fits comfortably in an int, whose limit is about 2.1 billion.
    /// </summary>
    [NonSerialized]
    public static int pc_total = 100000000;

    [NonSerialized]
    public static int offensive = 1;

    [NonSerialized]
    public static int temp;

    [NonSerialized]
    public static int level = PlayerPrefs.GetInt("level");

    [NonSerialized]
    public static int level1 = PlayerPrefs.GetInt("level1");

    [NonSerialized]
    public static int fbi = PlayerPrefs.GetInt("FBI");

    [NonSerialized]
    public static int not_infected = PlayerPrefs.GetInt("notinfected");

    [NonSerialized]
    public static int infectedpermin = PlayerPrefs.GetInt("infectedpermin");

    [NonSerialized]
    public static int moneypermin = PlayerPrefs.GetInt("moneypermin");

    [NonSerialized]
    public static int moneyperinfection = PlayerPrefs.GetInt("moneyperinfection");

    [NonSerialized]
    public static int canchangeip = 1;

    [NonSerialized]
    public static float ips = 13.47f;

    [NonSerialized]
    public static int dpi = 200;

    [NonSerialized]
    public static int cooling = 10;

    /// <summary>
    /// Not loaded from PlayerPrefs, so it starts at 0, although Num_Infected above is loaded from
    /// the "infectedall" key.
    /// </summary>
    [NonSerialized]
    public static int infectedall;

    [NonSerialized]
    public static double racunplus;

    [NonSerialized]
    public static int bosslevel;

    [NonSerialized]
    public static int leveltest;

    [NonSerialized]
    public static int a = 5000;

    /// <summary>
    /// Milestone messages ordered as the text describes: infection counts first (first infection,
    /// then 500, 1000, 2500, 5000 and 7000), then money amounts (500$, 1k$, 2500$, 5000$, 10000$).
    /// After those come the new-continent unlock, the spread-equals-detection and detection-ahead
    /// warnings, and the hardware overload warning. Code that looks messages up by index depends on
    /// this order, so inserting an entry shifts every later one.
    /// </summary>
    [NonSerialized]
    public static string[] news_events = new string[] { "Your malware has infected its first computers. Everyone has to start somewhere.", "You now have 500 infected computers under your control. " + "Congrats!", "You hold more than 1000 infected computers. Keep it up!", "You have 2500 infected computers. You should be pretty happy about " + "that.", "You have proven that you are a true informational master. You at " + "this point have infected more than 5000 computers. That\'s just " + "amazing.", "Your malware has infected so much computers that your whole " + "system just can\'t keep up with them. If you get more, it won\'t " + "really change things. (Your money making won\'t keep improving with more " + "than 7000 infected computers.)", "You reached a first stack of 500$. Congrats. It\'s only the beginning " + "though.", "You reached a first kilo of money. You know.. 1k$.", "You now have more than 2500$. Not bad at all. You can buy a thing or two " + "with this.", "You reached 5000$. You are quite rich, aren\'t you? Well there is almost no " + "reason not to spend that.", "congratulations you now have more than 10000$. You can buy a bunch of " + "things with that.", "You unlocked a new continent.", "You are now infecting new computers at around the same rate that people " + "are curing their computers from your malware with their antiviruse " + "programs. That\'s happening, because your Spreadability and Detectability " + "are at the same value", "The people are now curing their computers from your malware faster " + "than you are able to infect new people. That means that if you don\'t " + "raise your spreadability or lower your detectability, soon you will have " + "no one infected.", "Your hardware can\'t handle so many ongoing connections with your infected " + "targets. Unless you upgrade the hardware to handle it, you will be slowly " + "losing money!" };

    /// <summary>
    /// Traceability warnings in rising severity: the notices at 30 and 40 come first, then four
    /// stages of the FBI investigation.
    /// </summary>
    [NonSerialized]
    public static string[] fbi_messages = new string[] { "Your traceability is now at 30. If your traceability becomes to high " + "the authorities can track you down. If that happens you lose the game, " + "obviously.", "Your traceability is now at 40.\n\ntip: You can lower your traceability with " + "defensive perks.", "The FBI has started an investigation on you. That\'s not good.", "The FBI guys are making progress. They have already locked down some " + "proxy servers and vpns you were using.", "The FBI is getting close and closer to you. You should really concider " + "doing something about it.", "The FBI is on the verge of getting to you! If you hear the knock on the " + "door, you should probably run." };

    /// <summary>
    /// Each event is a pair of text and a digit string. The digit matches the choices the text
    /// offers: "0" for entries that state a fixed result with no question, "1" for yes/no
    /// questions, and "2" or "3" for entries listing that many lettered options. The digit is a
    /// string and must be parsed before any numeric use. Some texts, such as the code snippet and
    /// tournament entries, appear more than once, so any selection by uniform index returns them
    /// more often.
    /// </summary>
    [NonSerialized]
    public static string[][] events = new string[][] { new string[] { "You found some interesting information from one of your victims. The " + "information would have negative impacts on anti virus companies and " + "their business if released to public. Do you want to release the " + "information?", "1" }, new string[] { "A hacker group which tracked you down claims that they have information " + "that would greatly help you, but they are requesting a sum of 1000 € in return. " + "Do you want to purchase the information?", "1" }, new string[] { "You have been contacted by another hacker which needs help to bring down highly secured system. Do you want to help him?", "1" }, new string[] { "While surfing on the internet you accidently stumble upon useful code snippet, which you later decide to implement in your software \n\n" + "Spreadability +1", "0" }, new string[] { "While surfing on the internet you accidently stumble upon useful code snippet, which you later decide to implement in your softwar " + "\n\nEfficiency +1", "0" }, new string[] { "While surfing on the internet you accidently stumble upon useful code snippet, which you later decide to implement in your software " + "\n\nDetectability -1", "0" }, new string[] { "You were attacked by some hacker group. They have somehow managed to scramble part of your software code. You imidiately try to fix things and start " +
                "working on getting revenge. \n\nTraceability +2\n" + "Detecability +1\nSpreadability -1", "0" }, new string[] { "It\'s been raining for 6 days straight and your server storage has been " + "flooded. Also your hand has been hurting lately so you are thinking about " + "hiring someone to move the servers for you or alternatevily you could try to move them yourself. Do you want to hire a guy to help you move the servers?", "1" }, new string[] { "Your ISP has new policy which would allow them to spy on their users. However changing ISP would cost you more money, " + "because other ISPs are more expensive. Do you want to change your ISP?", "1" }, new string[] { "You noticed that one of the Anti Virus companies have a new website. There is a pretty big chance that the new website isn\'t fully " + "protected yet. Do you want to explore if there are any security exploits?", "1" }, new string[] { "You have infected a personal computer of an FBI agent. You could use " + "his password to access FBI\'s database and try to disrupt research on your case. Do you want to do that?", "1" }, new string[] { "You have infected a personal computer of an employee in one of the Anti-Virus company. You could use his password and try to hack their " + "database to delete informations on your software. Do you want to try " + "that?", "1" }, new string[] { "Jackpot! You have infected a rich guy which " + "likes to store his money in low security banks with online access.\n\n" + "Money +200", "0" }, new string[] { "You have angried some hacker group, because you have unknowingly stolen some of their money.\n\na) Return the money\nb) Try to cover your tracks", "2" }, new string[] { "FBI has closed your offshore account in Belize.\n\nMoney -200", "0" }, new string[] { "There is a new hacking software on the black market. It costs 400$. Do you want to buy it?", "1" }, new string[] { "A new hacking group has taken interest in you and wants to recruit you. Hacker groups usually share knowledge that would otherwise be hard to learn. To join the group you need to deposit 650$ to offshore account on British Virgin Islands. Do you want to do " +
                "that?", "1" }, new string[] { "There are new mobile phones with brand new security protocols. " + "Acquiring them will aid you in learning how to penetrate through their security. The cost of one is 350$. Do you want to buy the new mobile phone?", "1" }, new string[] { "Boom! You just stole 12000 e-mail accounts from random person who was " + "infected by your malware. You yourself don\'t have much use of mail accounts alone, but maybe you could sell accounts on black market. Do " +
                "you want to do that?", "1" }, new string[] { "Boom! You just stole 459 paypal accounts. It looks like your malware has " + "infected an employee at paypal. What do you want to do?\n\na) Sell login data to" + " Russian mafia\nb) Try to cash in yourself", "2" }, new string[] { "You have been contacted by a member of Russian mafia. He wants you to " +
                "hack into someone computer and send him all the pdf files that you can find.\n\n" + "a) Accept  b) Decline  c) Report him to FBI", "3" }, new string[] { "You accidently spilled youghurt all over your opened case computer. It goes " + "right over the motherboard. Yikes.\n\nMoney -370 $", "0" }, new string[] { "Something hit you in the head and you started to re-evaluating your life" + " and thinking about things that you should improve in. In which skill would you want to improve?\n\na) Efficiency  b) Spreadability  c) Undetection", "3" }, new string[] { "You were contacted by one of Italian mafia familes. They need someone with " + "your skills. They are willing to employ you. Do you accept?", "1" }, new string[] { "You are a lucky guy. It looks like you infected some rich dude with a lot " + "of money.\n\nmoney +500$", "0" }, new string[] { "While surfing on the internet you accidently stumble upon useful code snippet, which you later decide to implement in your software \n\n" + "Spreadability +1", "0" }, new string[] { "While surfing on the internet you accidently stumble upon useful code snippet, which you later decide to implement in your software " + "\n\nEfficiency +1", "0" }, new string[] { "While surfing on the internet you accidently stumble upon useful code snippet, which you later decide to implement in your software " + "\n\nDetectability -1", "0" }, new string[] { "While surfing on the internet you accidently stumble upon useful code snippet, which you later decide to implement in your software " + "\n\nTraceability -1", "0" }, new string[] { "While surfing on the internet you accidently stumble upon useful code snippet, which you later decide to implement in your software " + "\n\nTraceability -1", "0" }, new string[] { "NSA has contacted you because they need help decrypting some file. Do you want to " + "help them?", "1" }, new string[] { "You infected some videogame development company. Out of boredom you navigate their system and you come upon files from one of their upcoming " + "super hyped game. Do you want to leak the files on the internet?", "1" }, new string[] { "Your malware infected a system for managing railway. You can move rails and everything. You could do some serious damage with this power. What " +
                "do you want to do?\n\na) Blackmail for money\nb) Wreak havoc\n" + "c) Do nothing", "3" }, new string[] { "Your main computer gives out. It looks like motherboard needs " + "replacement. This things just happen from time to time.\n\nMoney -177$", "0" }, new string[] { "An old friends of yours has a business proposition for you. He needs you to ddos a website. He says that the website is his competition and he " + "wants it ruined. He offers you 600$ for the " + "job. Do you want to help him? (More people you have infected, more likely you are to succeed.)", "1" }, new string[] { "Even though you had 2 hard disks to ensure you don\'t lose data, they had " + "both failed at the same time. You had a lot of important things on them and " + "it would really set you back if you didn\'t restore your data. Recovering data usually costs " +
                "from 200$ to 700$. Do you want to pay " + "that?", "1" }, new string[] { "Someone wants to anonymously buy Facebook data that you have stockpiled " + "over the time from your infected targets. He says that it is for his company so that they can figure out which demographic likes to click on " + "their ads. He offers you 500$. Do you accept" + " this offer?", "1" }, new string[] { "You catch news of underground hacking tournament. The entry fee is 100$ and " + "the prize pool is 2000$. 1000$ for 1st place, " + "750$ for 2nd place and 250$ for third. Do you " + "want to test your skills? (higher the efficiency better the results will be)", "1" }, new string[] { "You catch news of underground hacking tournament. The entry fee is " + "100$ and " + "the prize pool is 2000$. 1000$ for 1st place," + " " +
                "750$ for 2nd place and 250$ for third. Do you " + "want to test your skills? (higher the efficiency better the results will be)", "1" }, new string[] { "You catch news of underground hacking tournament. The entry fee is " + "100$ and " + "the prize pool is 2000$. 1000$ for 1st place," + " " +
                "750$ for 2nd place and 250$ for third. Do you " + "want to test your skills? (higher the efficiency better the results will be)", "1" }, new string[] { "UAU! Turns out your malware has spread on some CIA agent\'s personal computer. The pc has some top secret stuff on it. He should" + " really know better than that! What do you want to do?\n\na) Sell information to mafia\nb) Disrupt research on your case\nc)Brag about it", "3" } };

    /// <summary>
    /// A fixed pool of path-like display strings with a number of repeated entries. Some contain
    /// escape sequences, so their printed form can differ from how they read in source.
    /// </summary>
    [NonSerialized]
    public static string[] hack_txt_array = new string[] { "R007:\\\\global\\config\\data0.cfg", "R007:\\\\global\\config\\data1.cfg", "R007:\\\\global\\config\\data2.cfg", "R007:\\\\global\\config\\data3.cfg", "R007:\\\\global\\config\\data7.cfg", "R007:\\\\global\\config\\data12.cfg", "R007:\\\\global\\config\\data27.cfg", "R007:\\\\global\\config\\pagefile.sys", "R007:\\\\global\\config\\VC_RED.cab", "R007:\\\\global\\config\\csb.log", "R007:\\\\System\\users\\admin04\\install\\install.res.1028.dll", "R007:\\\\System\\users\\admin04\\install\\install.res.1031.dll", "R007:\\\\System\\users\\admin04\\install\\install.res.1033.dll", "R007:\\\\System\\users\\admin04\\install\\install.res.1036.dll", "R007:\\\\System\\users\\admin04\\install\\install.res.1042.dll", "R007:\\\\System\\users\\admin04\\install\\install.res.2052.dll", "R007:\\\\System\\users\\admin04\\install\\install.res.3082.dll", "R007:\\\\System\\users\\admin04\\install\\install_0123.msi", "R007:\\\\Boot\\PCAT\\bootmgr", "R007:\\\\Boot\\PCAT\\memtest.exe.mui", "R007:\\\\Boot\\PCAT\\bootmgr.exe.mui", "R007:\\\\System\\Security\\caches\\rescache\\ResCache.mni", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\ResCache.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\ResCache.hit", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment0.cmf", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment1.cmf", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment1.toc", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment2.cmf", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment2.toc", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment3.cmf", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment3.toc", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\ResCache.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\ResCache.hit", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\Segment0.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\Segment1.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\Segment2.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\Segment3.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\Segment4.dir", "R007:\\\\System\\Security\\database\\secedit.sdb", "R007:\\\\System\\Security\\logs\\scecomp.old", "R007:\\\\System\\Security\\logs\\scesetup.log", "R008:\\\\CbsTemp\\irc.exe", "R008:\\\\CbsTemp\\hckModule.exe", "R008:\\\\DigitalLocker\\0\\GoTo12.bat", "R008:\\\\arm\\Memory\\block12", "R003:\\\\System\\Security\\Logs\\Log231.txt", "R000:\\\\R007", "R012:\\\\videoMedia\\pixelMath.dll", "R012:\\\\videoMedia\\animMath.dll", "R012:\\\\videoMedia\\lightning.dll", "R012:\\\\videoMedia\\particles.dll", "R007:\\\\global\\interface\\c0re.dll", "R008:\\\\interruptings\\logs\\log632.txt", "R008:\\\\interruptings\\logs\\log023.txt", "R012:\\\\CamControl\\action\\takeSnap.exe", "R012:\\\\CamControl\\action\\volume\\modify\\raise.exe", "R012:\\\\global\\interface\\notification\\ichkml.icon", "R008:\\\\boot\\TRANT\\IHCKM_2343432\\clearance", "R008:\\\\boot\\TRANT\\programs\\MyMalware.exe", "R008:\\\\boot\\TRANZ\\progrmas\\MyMalware.exe", "R008:\\\\boot\\config\\bootOrder.cfg", "R008:\\\\secondBoot\\ZURT\\AJHL_443434\\seg013\\bootCore.dll", "R001:\\\\mainFiles\\core\\kernel\\part023\\Seg_13.cmf", "R001:\\\\mainFiles\\core\\logs\\log_seg_13.txt", "R001:\\\\mandatory\\config\\mainCFG.cfg", "ADMIN:\\\root\\corrupter.cfg", "ADMIN:\\\u000Ciles\\read_files.txt", "ADMIN:\\\u000Ciles\\unread_files.txt", "ADMIN:\\\u000Cirewall\\destroyerer.dll", "ADMIN:\\\u000Cirewall\\cracker.dll", "R012:\\\\CamControl\\action\\volume\\modify\\raise.exe", "R012:\\\\global\\interface\\notification\\ichkml.icon", "R008:\\\\boot\\TRANT\\IHCKM_2343432\\clearance", "R008:\\\\boot\\TRANT\\programs\\MyMalware.exe", "R008:\\\\boot\\TRANZ\\progrmas\\MyMalware.exe", "R008:\\\\boot\\config\\bootOrder.cfg", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\ResCache.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\ResCache.hit", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\Segment0.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\Segment1.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\Segment2.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\Segment3.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\Segment4.dir", "ADMIN:\\\tecret\\mynames.txt", "ADMIN:\\\tecret\\myips.txt", "ADMIN:\\\u000Cirewall\\destroyerer.dll", "ADMIN:\\\u000Cirewall\\cracker.dll", "rd /s /q c:\u0008831f40803565731cb", "R007:\\\\global\\config\\data2.cfg", "R007:\\\\global\\config\\data3.cfg", "R007:\\\\global\\config\\data7.cfg", "R007:\\\\global\\config\\data12.cfg", "R007:\\\\global\\config\\data27.cfg", "R007:\\\\global\\config\\pagefile.sys", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment2.cmf", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment2.toc", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment3.cmf", "R007:\\\\System\\Security\\caches\\rescache\\rc0000\\Segment3.toc", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\ResCache.dir", "R007:\\\\System\\Security\\caches\\rescache\\rc0001\\ResCache.hit" };

    /// <summary>
    /// A jagged array in which each entry is a one-element string array, so a value is read as
    /// ip[i][0].
    /// </summary>
    [NonSerialized]
    public static string[][] ip = new string[][] { new string[] { "192.168.6.4" }, new string[] { "203.0.113.254" }, new string[] { "203.0.113.15" }, new string[] { "226.77.12.230" }, new string[] { "10.15.5.135" }, new string[] { "203.0.113.5" }, new string[] { "203.0.113.253" } };

    /// <summary>
    /// The saved continent name; it is empty on a first run, because GetString returns an empty
    /// string for a missing key.
    /// </summary>
    [NonSerialized]
    public static string kontinent = PlayerPrefs.GetString("namekont");

    /// <summary>
    /// UnityScript Array instances are growable lists, so these x/y coordinate lists start empty
    /// and are filled at runtime. The matching _x and _y lists for a region are expected to stay
    /// the same length, paired by index.
    /// </summary>
    [NonSerialized]
    public static Array SAmerica_x = new Array();

    [NonSerialized]
    public static Array SAmerica_y = new Array();

    [NonSerialized]
    public static Array NAmerica_x = new Array();

    [NonSerialized]
    public static Array NAmerica_y = new Array();

    [NonSerialized]
    public static Array Africa_x = new Array();

    [NonSerialized]
    public static Array Africa_y = new Array();

    [NonSerialized]
    public static Array Australia_x = new Array();

    [NonSerialized]
    public static Array Australia_y = new Array();

    [NonSerialized]
    public static Array EU_x = new Array();

    [NonSerialized]
    public static Array EU_y = new Array();

    [NonSerialized]
    public static Array AS_x = new Array();

    [NonSerialized]
    public static Array AS_y = new Array();

    /// <summary>
    /// news, news_tittle and news_red start as zero-length arrays; indexing them before they are
    /// replaced with larger arrays throws IndexOutOfRangeException.
    /// </summary>
    [NonSerialized]
    public static string[] news = new string[] {  };

    [NonSerialized]
    public static string[] news_tittle = new string[] {  };

    [NonSerialized]
    public static int[] news_red = new int[] {  };

    /// <summary>
    /// Starts at 1, not 0, unlike the other counters in this class.
    /// </summary>
    [NonSerialized]
    public static int st_news = 1;

    /// <summary>
    /// These per-region infection coordinate arrays are fixed-size C# arrays of length zero. Unlike
    /// the growable Array lists above, they cannot be appended to, and must be reassigned before
    /// any element is written.
    /// </summary>
    [NonSerialized]
    public static float[] SAmericaInf_x = new float[] {  };

    [NonSerialized]
    public static float[] SAmericaInf_y = new float[] {  };

    [NonSerialized]
    public static float[] NAmericaInf_x = new float[] {  };

    [NonSerialized]
    public static float[] NAmericaInf_y = new float[] {  };

    [NonSerialized]
    public static float[] AfricaInf_x = new float[] {  };

    [NonSerialized]
    public static float[] AfricaInf_y = new float[] {  };

    [NonSerialized]
    public static float[] EUInf_x = new float[] {  };

    [NonSerialized]
    public static float[] EUInf_y = new float[] {  };

    [NonSerialized]
    public static float[] AustraliaInf_x = new float[] {  };

    [NonSerialized]
    public static float[] AustraliaInf_y = new float[] {  };

    [NonSerialized]
    public static float[] AsiaInf_x = new float[] {  };

    [NonSerialized]
    public static float[] AsiaInf_y = new float[] {  };

    /// <summary>
    /// Growable per-region lists, one per region, started empty here like the coordinate lists
    /// above. Asia's is named Asia_n while its coordinates use the AS_ prefix, so searches by
    /// prefix must cover both spellings.
    /// </summary>
    [NonSerialized]
    public static Array SAmerica_n = new Array();

    [NonSerialized]
    public static Array NAmerica_n = new Array();

    [NonSerialized]
    public static Array Africa_n = new Array();

    [NonSerialized]
    public static Array EU_n = new Array();

    [NonSerialized]
    public static Array Australia_n = new Array();

    [NonSerialized]
    public static Array Asia_n = new Array();

    public void Main ()
    {
    }

}
