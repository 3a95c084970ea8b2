using UnityEngine;
using UnityEngine.SceneManagement;

public class TitleManager : MonoBehaviour
{
    public const int WALL_TITLE = 0;
    public const int WALL_UP = 1;
    public const int WALL_DOWN = 2;

    public GameObject Panelwalls;
    public GameObject BackButton;


    private int wallNo;

    public string NextstageNo;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void PushStartButton()

    {
        SceneManager.LoadScene(NextstageNo);
    }

    public void PushRuleButton()

    {
        // The back button is shown while away from the title and hidden again by BackTitle.
        BackButton.SetActive(true);
        wallNo = WALL_DOWN;
        Displaywall();
    }
    /// <summary>
    /// Sets an absolute page rather than stepping, so repeated presses stay on the same page.
    /// </summary>
    public void PushUpButton()
    {
        wallNo = WALL_UP;
        Displaywall();
    }

    public void PushDownButton()
    {
        wallNo = WALL_DOWN;
        Displaywall();
    }

    public void BackTitle()
    {
        BackButton.SetActive(false);
        wallNo = WALL_TITLE;
        Displaywall();
    }


    /// <summary>
    /// Maps each page to a strip offset. The rules page lies one step right of the title, and its
    /// second page one step above it.
    /// </summary>
    private void Displaywall()
    {
        switch (wallNo)
        {
            case WALL_TITLE:
                Panelwalls.transform.localPosition = new Vector3(0f, 0f, 0f);
                break;
            case WALL_DOWN:
                Panelwalls.transform.localPosition = new Vector3(-1000f, 0f, 0f);
                break;
            case WALL_UP:
                Panelwalls.transform.localPosition = new Vector3(-1000f, -1000f, 0f);
                break;
        }
    }
}
