/*
 * Runs a stage with one sliding panel strip, moving `Panelwalls` so that one page shows at a time.
 * `wallNo` holds the current page: each button handler sets or steps it, then calls `Displaywall`
 * to move the strip. The three miss handlers each set their own flag, and once all three are set
 * the strip jumps to the completion page. `NextstageNo` names the scene that the next button
 * loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameManage : MonoBehaviour
{
    public const int FIRST = 0;
    public const int IMAGE_GOOD = 1;
    public const int IMAGE_BAD = 2;
    public const int COMPLATE = 3;
    public const int SETSUMEI = 4;

    public GameObject Panelwalls;
    public GameObject OK1;
    public GameObject OK2;
    public GameObject OK3;


    /// <summary>
    /// Page index that `Displaywall` maps to a strip offset; a value outside 0 to 4 leaves the
    /// strip where it is, since the switch has no default case.
    /// </summary>
    private int wallNo;
    private bool findmiss1;
    private bool findmiss2;
    private bool findmiss3;

    public string NextstageNo;

    // Start is called before the first frame update
    void Start()
    {
        wallNo = FIRST;
        findmiss1 = false;
        findmiss2 = false;
        findmiss3 = false;
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void PushStart()
    {
        wallNo = IMAGE_GOOD;
        Displaywall();
    }

    public void PushUpButton()
    {
        // The value is not clamped. From `IMAGE_GOOD` (1), Up gives `IMAGE_BAD` (2), and a second
        // Up gives `COMPLATE` (3).
        wallNo++;
        Displaywall();
    }

    public void PushDownButton()
    {
        wallNo--;
        Displaywall();
    }

    public void Pushmiss1()
    {


        OK1.SetActive(true);
        findmiss1 = true;
        // Each miss handler repeats this check, so the completion page appears on whichever find
        // comes last, in any order.
        if (findmiss1 && findmiss2 && findmiss3)
        {
            wallNo = COMPLATE;
            Displaywall();
        }

    }

    public void Pushmiss2()
    {


        OK2.SetActive(true);
        findmiss2 = true;
        if (findmiss1 && findmiss2 && findmiss3)
        {
            wallNo = COMPLATE;
            Displaywall();
        }

    }

    public void Pushmiss3()
    {

        OK3.SetActive(true);
        findmiss3 = true;

        if (findmiss1 && findmiss2 && findmiss3)
        {
            wallNo = COMPLATE;
            Displaywall();
        }

    }

    public void PushClear()
    {

        wallNo = SETSUMEI;
        Displaywall();

    }

    public void PushNextButton()
    {
        SceneManager.LoadScene(NextstageNo);
    }




    private void Displaywall()
    {
        // Pages sit 1000 units apart horizontally, so a page further right in the strip needs a
        // larger negative x offset.
        switch (wallNo)
        {
            case FIRST:
                Panelwalls.transform.localPosition = new Vector3(0f, 0f, 0f);
                break;
            case IMAGE_GOOD:
                Panelwalls.transform.localPosition = new Vector3(-1000f, 0f, 0f);
                break;
            case IMAGE_BAD:
                // Offset on both axes, so the faulty picture lies directly above the correct one
                // in the strip.
                Panelwalls.transform.localPosition = new Vector3(-1000f, -1000f, 0f);
                break;
            case COMPLATE:
                Panelwalls.transform.localPosition = new Vector3(-2000f, 0f, 0f);
                break;
            case SETSUMEI:
                Panelwalls.transform.localPosition = new Vector3(-3000f, 0f, 0f);
                break;
        }
    }
}
