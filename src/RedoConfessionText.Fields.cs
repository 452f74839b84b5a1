/*
 * Holds the serialized scene references for a dialogue sequence: two UI Text fields, an integer
 * counter, choice and next buttons, four backgrounds, and sprite parts grouped by character and
 * expression. It also holds a game-over screen and a victory screen, each paired with a button and
 * a string. Unity serializes all public fields, so they are set in the Inspector.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class RedoConfessionText : MonoBehaviour
{
    public Text Text;
    public Text Name;

    /// <summary>
    /// Serialized, so a value set in the Inspector replaces the default of zero at load.
    /// </summary>
    public int Count;

    public GameObject Choice1;
    public GameObject Choice2;
    public GameObject NextButton;

    public GameObject BackGround1;
    public GameObject BackGround2;
    public GameObject BackGround3;
    public GameObject BackGround4;

    public GameObject AmayaBody;
    public GameObject AmayaFace;
    public GameObject AmayaHappyFace;
    public GameObject AmayaLoveFace;

    public GameObject MitsuBody;
    public GameObject MitsuFace;
    public GameObject MitsuPoutFace;
    public GameObject MitsuDemonSmile;

    public GameObject DemonMitsuBody;
    public GameObject DemonMitsuEyes;
    public GameObject DemonMitsuSmile;
    public GameObject DemonMitsuTeeth;

    public GameObject RiekoBody;
    public GameObject RiekoEyes;
    public GameObject RiekoHappyMouth;

    public GameObject NoriBody;
    public GameObject NoriHappyFace;

    public GameObject ScientistBody;

    public GameObject CorpseBody;
    public GameObject CorpseEye;
    public GameObject CorpseMouth;
    public GameObject CorpseHappyEye;
    public GameObject CorpseHappyMouth;
    public GameObject CorpseAngryEye;
    public GameObject CorpseAngryMouth;

    public GameObject GameOverScreen;
    public GameObject RestartButton;
    public string RedoRedo;

    public GameObject VictoryScreen;
    public GameObject MainMenuButton;
    public string Mainmenu;

    /// <summary>
    /// Private and not serialized, so it does not appear in the Inspector and every instance starts
    /// at true.
    /// </summary>
    bool No = true;
}
