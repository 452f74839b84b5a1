/*
 * Gathers the inspector-assigned references that ConfessionText uses: two Text components, a
 * counter, choice and next buttons, five backgrounds, character sprites, a retry screen and
 * button, and two level strings. Unity serializes public fields, so each reference must be set in
 * the inspector or it stays null.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class ConfessionText : MonoBehaviour
{
    public Text Text;
    public Text Name;
    public int Count;
    public GameObject Choice1;
    public GameObject Choice2;
    public GameObject NextButton;
    public GameObject BackGround1;
    public GameObject BackGround2;
    public GameObject BackGround3;
    public GameObject BackGround4;
    public GameObject BackGround5;
    /// <summary>
    /// Each character is built from a body object plus separate face, eye or mouth objects, one for
    /// each expression.
    /// </summary>
    public GameObject AmayaBody;
    public GameObject AmayaFace;
    public GameObject AmayaHappyFace;
    public GameObject AmayaLoveFace;
    public GameObject MitsuBody;
    public GameObject MitsuFace;
    public GameObject MitsuPoutFace;
    public GameObject RiekoBody;
    public GameObject RiekoEyes;
    public GameObject RiekoHappyMouth;
    public GameObject RiekoSurprisedMouth;
    public GameObject NoriBody;
    public GameObject NoriHappyFace;
    public GameObject NoriSadFace;
    public GameObject ScientistBody;
    public GameObject CorpsBody;
    public GameObject CorpsEye;
    public GameObject CorpsMouth;
    public GameObject CorpsHappyEye;
    public GameObject CorpsHappyMouth;
    public GameObject CorpsAngryEye;
    public GameObject CorpsAngryMouth;
    public GameObject RetryScreen;
    public GameObject RetryButton;
    public string Level1;
    public string Level2;
}
