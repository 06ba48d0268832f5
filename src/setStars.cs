/*
 * Sets up one level-select button when its scene starts. It hides every star object, then, for the
 * level number set in the Inspector, reads that level's stored time from PlayerPrefs under "cas"
 * plus the number and shows it as minutes and seconds, or 0:00 when the stored value is 999999.
 * For levels 2 to 40 it also reads the previous level's "cas" key and, unless that equals 999999,
 * hides the lock object, shows the number object and enables the Button on the same GameObject;
 * otherwise it does the reverse. Finally aktivace reads a second key, the bare level number, and
 * turns on that many stars from the front of the array. All of this happens once in Start, and
 * nothing here refreshes the display later.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each button GameObject carries its own instance with its own Inspector values. A level outside 1
/// to 40 matches no branch in Start, so its stars stay hidden and its text, lock and Button keep
/// whatever state the scene gave them.
/// </summary>
public class setStars : MonoBehaviour
{

    /// <summary>
    /// Chooses which branch of Start runs and so which PlayerPrefs keys are read. For level N the
    /// time key is "cas" + N, the unlock key is "cas" + (N - 1) and the star-count key is N as
    /// text; for example, level 7 reads "cas7", "cas6" and "7".
    /// </summary>
    public int level;

    //hvezdy
    public GameObject[] hvezdy;

    //cas
    public Text text;


    //pokud splneno prvni uroven
    public GameObject cislovka;
    /// <summary>
    /// Shown, together with hiding cislovka and disabling the Button, when the previous level's
    /// time equals 999999. The level 1 branch never touches zamek or cislovka, so the first button
    /// can leave both unassigned.
    /// </summary>
    public GameObject zamek;


    /// <summary>
    /// Whole minutes of the stored value, which is treated as seconds, taken by integer division by
    /// 60. Minutes are not capped at 59, so 3725 gives 62 and the label reads 62:05.
    /// </summary>
    private int minuty;
    /// <summary>
    /// Leftover seconds from the remainder after dividing by 60, so 0 to 59 for a non-negative
    /// stored value; for example, 125 gives 2 minutes and 5 seconds.
    /// </summary>
    private int sekundy;


    // Use this for initialization
    void Start()
    {
        // Every star is hidden before any branch runs, so aktivace only has to switch stars on.
        // Stars beyond the stored count stay hidden, and for an unmatched level all of them do.
        for (var i = 0; i < hvezdy.Length; i++)
        {
            // Every slot of hvezdy must hold an object, because each one is dereferenced here
            // before any level logic runs.
            hvezdy[i].SetActive(false);
        }


        // Level 1 has no predecessor, so its branch skips the lock check and only shows the time
        // and stars.
        if (level == 1)
        {

            // A stored 999999 sends the branch to the 0:00 case instead of the split. A key that
            // was never written makes GetInt return 0, which is not 999999, so it takes this path
            // and still shows 0:00 through the split: 0 / 60 = 0 and 0 % 60 = 0.
            if (PlayerPrefs.GetInt("cas1") != 999999)
            {
                // Integer division keeps whole minutes, so a stored 95 gives 95 / 60 = 1.
                minuty = PlayerPrefs.GetInt("cas1") / 60;
                // The remainder gives the seconds: 95 % 60 = 35, so the label reads 1:35.
                sekundy = PlayerPrefs.GetInt("cas1") % 60;
            }
            else
            {
                // Both parts are set to 0 so the label reads 0:00 and not a split of 999999, which
                // would give 16666:39.
                minuty = 0;
                sekundy = 0;
            }


            // Seconds below 10 get a leading "0" so the display reads m:ss. For example, 2 and 5
            // become "2:05" and 0 and 0 become "0:00"; minutes are not padded.
            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            // Passes the level number as text, so the star count comes from key "1", which is a
            // separate key from the time in "cas1".
            aktivace("1");
        }
        else if (level == 2)
        {


            // From level 2 on, the lock depends on the previous level's time key, here "cas1". Any
            // value other than 999999 unlocks the button, including the 0 returned for a missing
            // key.
            if (PlayerPrefs.GetInt("cas1") != 999999)
            {
                // Unlocked state: the lock is hidden, the number is shown and the Button on this
                // same GameObject is enabled. That GameObject must carry a Button, since the
                // result of GetComponent<Button>() is used directly.
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                // Locked state is the exact mirror: the lock is shown, the number is hidden and
                // the Button is disabled.
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }

            // The displayed time comes from level 2's own key "cas2", independent of the lock
            // result above, so a locked button still shows its stored split or 0:00.
            if (PlayerPrefs.GetInt("cas2") != 999999)
            {
                // A stored 60 gives 1 minute and 0 seconds, which the padding turns into 1:00.
                minuty = PlayerPrefs.GetInt("cas2") / 60;
                sekundy = PlayerPrefs.GetInt("cas2") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            // The star count for level 2 comes from key "2"; a value of 3 lights hvezdy[0],
            // hvezdy[1] and hvezdy[2].
            aktivace("2");
        }
        else if (level == 3)
        {

            // Level 3 reads "cas2" for its lock, so level 2's stored value decides whether this
            // button can be clicked, not level 3's.
            if (PlayerPrefs.GetInt("cas2") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }

            // Level 3's own time is in "cas3"; a stored 9 becomes 0 minutes and 9 seconds and is
            // shown as 0:09.
            if (PlayerPrefs.GetInt("cas3") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas3") / 60;
                sekundy = PlayerPrefs.GetInt("cas3") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            // The star count is read from key "3" and must not exceed the number of entries in
            // hvezdy.
            aktivace("3");
        }
        else if (level == 4)
        {
            // The lock for level 4 follows "cas3": any stored value except 999999 opens this
            // button.
            if (PlayerPrefs.GetInt("cas3") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 61 in "cas4" gives 1 minute and 1 second, displayed as 1:01.
            if (PlayerPrefs.GetInt("cas4") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas4") / 60;
                sekundy = PlayerPrefs.GetInt("cas4") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            // The star count for level 4 comes from key "4".
            aktivace("4");

        }
        else if (level == 5)
        {
            // Level 5 reads "cas4" for the lock check.
            if (PlayerPrefs.GetInt("cas4") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 3599 in "cas5" gives 59 minutes and 59 seconds, displayed as 59:59.
            if (PlayerPrefs.GetInt("cas5") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas5") / 60;
                sekundy = PlayerPrefs.GetInt("cas5") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("5");

        }
        else if (level == 6)
        {
            // Level 6 unlocks on "cas5" differing from 999999.
            if (PlayerPrefs.GetInt("cas5") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A value of exactly 10 in "cas6" is not padded, giving 0:10, while 9 would give 0:09.
            if (PlayerPrefs.GetInt("cas6") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas6") / 60;
                sekundy = PlayerPrefs.GetInt("cas6") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("6");

        }
        else if (level == 7)
        {
            // Level 7 takes its lock state from "cas6".
            if (PlayerPrefs.GetInt("cas6") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }


            // Minutes keep growing past 59: a stored 3600 in "cas7" shows 60:00.
            if (PlayerPrefs.GetInt("cas7") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas7") / 60;
                sekundy = PlayerPrefs.GetInt("cas7") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("7");

        }
        else if (level == 8)
        {
            // Level 8 checks "cas7" for its lock.
            if (PlayerPrefs.GetInt("cas7") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 130 in "cas8" gives 130 / 60 = 2 and 130 % 60 = 10, shown as 2:10.
            if (PlayerPrefs.GetInt("cas8") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas8") / 60;
                sekundy = PlayerPrefs.GetInt("cas8") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("8");

        }
        else if (level == 9)
        {
            // Level 9 uses "cas8" for its lock.
            if (PlayerPrefs.GetInt("cas8") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 59 in "cas9" stays under a minute and shows 0:59.
            if (PlayerPrefs.GetInt("cas9") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas9") / 60;
                sekundy = PlayerPrefs.GetInt("cas9") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("9");

        }
        else if (level == 10)
        {
            // Level 10 reads "cas9" for its lock; from here on the key numbers have two digits,
            // but they are still plain literals in each branch.
            if (PlayerPrefs.GetInt("cas9") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // Level 10's own time is in "cas10"; renumbering a level means changing its time key,
            // its lock key and its star key together.
            if (PlayerPrefs.GetInt("cas10") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas10") / 60;
                sekundy = PlayerPrefs.GetInt("cas10") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            // The star count is read from key "10".
            aktivace("10");

        }
        else if (level == 11)
        {
            // Level 11 unlocks when "cas10" is not 999999.
            if (PlayerPrefs.GetInt("cas10") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // The time for level 11 is read from "cas11" and split as in the other branches.
            if (PlayerPrefs.GetInt("cas11") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas11") / 60;
                sekundy = PlayerPrefs.GetInt("cas11") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("11");

        }
        else if (level == 12)
        {
            // Level 12 follows "cas11" for its lock.
            if (PlayerPrefs.GetInt("cas11") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 245 in "cas12" gives 4 minutes and 5 seconds, shown as 4:05.
            if (PlayerPrefs.GetInt("cas12") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas12") / 60;
                sekundy = PlayerPrefs.GetInt("cas12") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("12");

        }
        else if (level == 13)
        {
            // Level 13 checks "cas12".
            if (PlayerPrefs.GetInt("cas12") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 300 in "cas13" divides evenly and shows 5:00.
            if (PlayerPrefs.GetInt("cas13") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas13") / 60;
                sekundy = PlayerPrefs.GetInt("cas13") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("13");
        }
        else if (level == 14)
        {
            // Level 14 takes its lock from "cas13".
            if (PlayerPrefs.GetInt("cas13") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 719 in "cas14" gives 11 minutes and 59 seconds, shown as 11:59.
            if (PlayerPrefs.GetInt("cas14") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas14") / 60;
                sekundy = PlayerPrefs.GetInt("cas14") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("14");
        }
        else if (level == 15)
        {
            // Level 15 unlocks on "cas14".
            if (PlayerPrefs.GetInt("cas14") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 75 in "cas15" shows 1:15.
            if (PlayerPrefs.GetInt("cas15") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas15") / 60;
                sekundy = PlayerPrefs.GetInt("cas15") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("15");
        }
        else if (level == 16)
        {
            // Level 16 reads "cas15" for the lock.
            if (PlayerPrefs.GetInt("cas15") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 1000 in "cas16" gives 1000 / 60 = 16 and 1000 % 60 = 40, shown as 16:40.
            if (PlayerPrefs.GetInt("cas16") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas16") / 60;
                sekundy = PlayerPrefs.GetInt("cas16") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("16");
        }
        else if (level == 17)
        {
            // Level 17 follows "cas16".
            if (PlayerPrefs.GetInt("cas16") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 7 in "cas17" is padded to 0:07.
            if (PlayerPrefs.GetInt("cas17") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas17") / 60;
                sekundy = PlayerPrefs.GetInt("cas17") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("17");
        }
        else if (level == 18)
        {
            // Level 18 checks "cas17".
            if (PlayerPrefs.GetInt("cas17") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 180 in "cas18" shows 3:00.
            if (PlayerPrefs.GetInt("cas18") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas18") / 60;
                sekundy = PlayerPrefs.GetInt("cas18") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("18");
        }
        else if (level == 19)
        {
            // Level 19 takes its lock from "cas18".
            if (PlayerPrefs.GetInt("cas18") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 123 in "cas19" gives 2 minutes and 3 seconds, shown as 2:03.
            if (PlayerPrefs.GetInt("cas19") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas19") / 60;
                sekundy = PlayerPrefs.GetInt("cas19") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("19");
        }
        else if (level == 20)
        {
            // Level 20 unlocks on "cas19".
            if (PlayerPrefs.GetInt("cas19") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 420 in "cas20" shows 7:00.
            if (PlayerPrefs.GetInt("cas20") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas20") / 60;
                sekundy = PlayerPrefs.GetInt("cas20") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("20");
        }
        else if (level == 21)
        {
            // Level 21 reads "cas20" for the lock.
            if (PlayerPrefs.GetInt("cas20") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 45 in "cas21" shows 0:45.
            if (PlayerPrefs.GetInt("cas21") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas21") / 60;
                sekundy = PlayerPrefs.GetInt("cas21") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("21");
        }
        else if (level == 22)
        {
            // Level 22 follows "cas21".
            if (PlayerPrefs.GetInt("cas21") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 601 in "cas22" gives 10 minutes and 1 second, shown as 10:01.
            if (PlayerPrefs.GetInt("cas22") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas22") / 60;
                sekundy = PlayerPrefs.GetInt("cas22") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("22");
        }
        else if (level == 23)
        {
            // Level 23 checks "cas22".
            if (PlayerPrefs.GetInt("cas22") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 200 in "cas23" gives 3 minutes and 20 seconds, shown as 3:20.
            if (PlayerPrefs.GetInt("cas23") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas23") / 60;
                sekundy = PlayerPrefs.GetInt("cas23") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("23");
        }
        else if (level == 24)
        {
            // Level 24 takes its lock from "cas23".
            if (PlayerPrefs.GetInt("cas23") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 89 in "cas24" shows 1:29.
            if (PlayerPrefs.GetInt("cas24") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas24") / 60;
                sekundy = PlayerPrefs.GetInt("cas24") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("24");
        }
        else if (level == 25)
        {
            // Level 25 unlocks on "cas24".
            if (PlayerPrefs.GetInt("cas24") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 1234 in "cas25" gives 20 minutes and 34 seconds, shown as 20:34.
            if (PlayerPrefs.GetInt("cas25") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas25") / 60;
                sekundy = PlayerPrefs.GetInt("cas25") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("25");
        }
        else if (level == 26)
        {
            // Level 26 reads "cas25" for the lock.
            if (PlayerPrefs.GetInt("cas25") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 66 in "cas26" is padded to 1:06.
            if (PlayerPrefs.GetInt("cas26") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas26") / 60;
                sekundy = PlayerPrefs.GetInt("cas26") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("26");
        }
        else if (level == 27)
        {
            // Level 27 follows "cas26".
            if (PlayerPrefs.GetInt("cas26") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 150 in "cas27" shows 2:30.
            if (PlayerPrefs.GetInt("cas27") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas27") / 60;
                sekundy = PlayerPrefs.GetInt("cas27") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("27");
        }
        else if (level == 28)
        {
            // Level 28 checks "cas27".
            if (PlayerPrefs.GetInt("cas27") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 500 in "cas28" gives 500 / 60 = 8 and 500 % 60 = 20, shown as 8:20.
            if (PlayerPrefs.GetInt("cas28") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas28") / 60;
                sekundy = PlayerPrefs.GetInt("cas28") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("28");
        }
        else if (level == 29)
        {
            // Level 29 takes its lock from "cas28".
            if (PlayerPrefs.GetInt("cas28") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 31 in "cas29" shows 0:31.
            if (PlayerPrefs.GetInt("cas29") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas29") / 60;
                sekundy = PlayerPrefs.GetInt("cas29") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("29");
        }
        else if (level == 30)
        {
            // Level 30 unlocks on "cas29".
            if (PlayerPrefs.GetInt("cas29") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 1800 in "cas30" shows 30:00.
            if (PlayerPrefs.GetInt("cas30") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas30") / 60;
                sekundy = PlayerPrefs.GetInt("cas30") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("30");
        }
        else if (level == 31)
        {
            // Level 31 reads "cas30" for the lock.
            if (PlayerPrefs.GetInt("cas30") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 99 in "cas31" gives 1 minute and 39 seconds, shown as 1:39.
            if (PlayerPrefs.GetInt("cas31") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas31") / 60;
                sekundy = PlayerPrefs.GetInt("cas31") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("31");
        }
        else if (level == 32)
        {
            // Level 32 follows "cas31".
            if (PlayerPrefs.GetInt("cas31") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 270 in "cas32" shows 4:30.
            if (PlayerPrefs.GetInt("cas32") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas32") / 60;
                sekundy = PlayerPrefs.GetInt("cas32") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("32");
        }
        else if (level == 33)
        {
            // Level 33 checks "cas32".
            if (PlayerPrefs.GetInt("cas32") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 3 in "cas33" is padded to 0:03.
            if (PlayerPrefs.GetInt("cas33") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas33") / 60;
                sekundy = PlayerPrefs.GetInt("cas33") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("33");
        }
        else if (level == 34)
        {
            // Level 34 takes its lock from "cas33".
            if (PlayerPrefs.GetInt("cas33") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 360 in "cas34" shows 6:00.
            if (PlayerPrefs.GetInt("cas34") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas34") / 60;
                sekundy = PlayerPrefs.GetInt("cas34") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("34");
        }
        else if (level == 35)
        {
            // Level 35 unlocks on "cas34".
            if (PlayerPrefs.GetInt("cas34") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 845 in "cas35" gives 14 minutes and 5 seconds, shown as 14:05.
            if (PlayerPrefs.GetInt("cas35") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas35") / 60;
                sekundy = PlayerPrefs.GetInt("cas35") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("35");
        }
        else if (level == 36)
        {
            // Level 36 reads "cas35" for the lock.
            if (PlayerPrefs.GetInt("cas35") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 111 in "cas36" shows 1:51.
            if (PlayerPrefs.GetInt("cas36") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas36") / 60;
                sekundy = PlayerPrefs.GetInt("cas36") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("36");
        }
        else if (level == 37)
        {
            // Level 37 follows "cas36".
            if (PlayerPrefs.GetInt("cas36") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 2 in "cas37" is padded to 0:02.
            if (PlayerPrefs.GetInt("cas37") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas37") / 60;
                sekundy = PlayerPrefs.GetInt("cas37") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("37");
        }
        else if (level == 38)
        {
            // Level 38 checks "cas37".
            if (PlayerPrefs.GetInt("cas37") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 666 in "cas38" gives 11 minutes and 6 seconds, shown as 11:06.
            if (PlayerPrefs.GetInt("cas38") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas38") / 60;
                sekundy = PlayerPrefs.GetInt("cas38") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("38");
        }
        else if (level == 39)
        {
            // Level 39 takes its lock from "cas38".
            if (PlayerPrefs.GetInt("cas38") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 240 in "cas39" shows 4:00.
            if (PlayerPrefs.GetInt("cas39") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas39") / 60;
                sekundy = PlayerPrefs.GetInt("cas39") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            aktivace("39");
        }
        else if (level == 40)
        {
            // Level 40 is the last branch and unlocks on "cas39"; a level field above 40 falls
            // through every test and leaves this button untouched apart from the hidden stars.
            if (PlayerPrefs.GetInt("cas39") != 999999)
            {
                zamek.SetActive(false);
                cislovka.SetActive(true);
                GetComponent<Button>().enabled = true;
            }
            else
            {
                zamek.SetActive(true);
                cislovka.SetActive(false);
                GetComponent<Button>().enabled = false;
            }
            // A stored 3661 in "cas40" gives 61 minutes and 1 second, shown as 61:01.
            if (PlayerPrefs.GetInt("cas40") != 999999)
            {
                minuty = PlayerPrefs.GetInt("cas40") / 60;
                sekundy = PlayerPrefs.GetInt("cas40") % 60;
            }
            else
            {
                minuty = 0;
                sekundy = 0;
            }


            text.text = minuty + ":" + (sekundy >= 10 ? sekundy.ToString() : "0" + sekundy);

            // The star count for the last level is read from key "40".
            aktivace("40");
        }





    }


    /// <summary>
    /// Switches on the first N stars, where N is the int stored under key j, the level number as
    /// text. Zero, a missing key or a negative value lights none. N must not exceed hvezdy.Length,
    /// since index N - 1 is used; for example, a count of 3 with a three-element array turns on
    /// indices 0 to 2.
    /// </summary>
    void aktivace(string j)
    {
        // GetInt is evaluated again on every loop check, but nothing here changes the stored
        // value, so the bound stays the same for the whole loop.
        for (var i = 0; i < PlayerPrefs.GetInt(j); i++)
        {
            // This only activates stars; hiding them relies on the loop at the top of Start, so
            // stars lit by an earlier call would stay lit without that reset.
            hvezdy[i].SetActive(true);
        }
    }
}
