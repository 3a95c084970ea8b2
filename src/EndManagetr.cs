using UnityEngine;
using UnityEngine.SceneManagement;

public class EndManagetr : MonoBehaviour
{
    public string NextstageNo;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void PushTitleButton()

    {
        // Loads the scene named in NextstageNo, which is set in the Inspector, to return to the
        // title.
        SceneManager.LoadScene(NextstageNo);
    }
}
