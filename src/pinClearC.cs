/*
 * Runs a ten-frame bowling game on one lane: it moves the pin-deck machinery, counts the pins,
 * scores each throw and ends the game. Each frame, Update moves the blocker and grab toward the
 * targets set by BlockerStage and collect, and re-counts the objects tagged "pin" while the grab
 * is idle. When the ball enters the trigger, the standing count is stored in the throw's slot.
 * When it leaves, a timed coroutine drives the machinery, scores the throw, recomputes every frame
 * through frame1 to frame10, respawns the ball and pins, and checks for game over. Throws are
 * stored in the scoreNum slots, two per frame, indexed by ballCall.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;

[System.Serializable]
public class pinClearC : MonoBehaviour
{
    /// <summary>
    /// Blocker that OnTriggerExit moves between three points by setting BlockerStage to 0, 1 or 2.
    /// </summary>
    public GameObject blocker;
    public Transform BlockerPoint1, BlockerPoint2, BlockerPoint3;
    public bool wipe;
    /// <summary>
    /// ThrowState is 1 after the first ball of a frame and 2 after the second ball (or after a
    /// strike). It returns to 0 when a new rack is spawned.
    /// </summary>
    public int BlockerStage, ThrowState;
    public bool collect;

    /// <summary>
    /// The grab moves to GrabEndPoint while collect is true and back to GrabStartPoint otherwise.
    /// </summary>
    public Transform grab, GrabStartPoint, GrabEndPoint;

    public Transform resp;
    public GameObject ball;
    public GameObject[] pin;
    public Transform PinSpawnPoint1, PinSpawnPoint2, PinSpawnPoint3, PinSpawnPoint4, PinSpawnPoint5, PinSpawnPoint6, PinSpawnPoint7, PinSpawnPoint8, PinSpawnPoint9, PinSpawnPoint10;

    public GameObject MainCameraObject;

    /// <summary>
    /// Every object tagged "pin", found again each frame while the grab is not collecting. Its
    /// length is the standing-pin count used for scoring.
    /// </summary>
    public GameObject[] standingPins;

    public int game;
    public GUIText[] gameplay;
    public GameObject scoreBoard;

    /// <summary>
    /// One slot per throw, two per frame: frame k uses slots 2k and 2k+1, and slots 20 to 22 hold
    /// tenth-frame bonus balls. After a strike, the second slot of that frame is skipped and keeps
    /// its value.
    /// </summary>
    public int[] scoreNum;
    public GUIText[] scoreGUI;

    /// <summary>
    /// Count of throws that have left the trigger, so ballCall-1 is the slot of the throw being
    /// scored.
    /// </summary>
    public int ballCall;

    /// <summary>
    /// Standing-pin count taken when each throw entered the trigger, indexed like scoreNum.
    /// </summary>
    public int[] numOfPin;
    public int pinCount;

    public GameObject[] llight;
    public Material[] lightMate;

    public Text[] scoreUI;
    /// <summary>
    /// Per-frame scores, bonuses included. The displayed values are running totals of these.
    /// </summary>
    public int[] totalScore;
    public Text[] totalScoreUI;

    public int timeCalScore;
    
    /// <summary>
    /// Incremented once by each frame method, so each scored throw adds ten.
    /// </summary>
    public int ScoreUpdateCount;
    public int[] scoreDet;

    public bool habis;

	public Image progressBar;
	public GameObject GameOverPanel;
	public float experience;

	public Camera came;



    // Use this for initialization

	void Awake () {
		// Hides the last running-total text at startup. Update turns each total on as its frame is
		// reached, through game.
		totalScoreUI[totalScoreUI.Length-1].enabled = false;
	}

    void Start()
    {
    	GameOverPanel.SetActive(false);
    	// Sets the experience bar's width to zero so it fills only when the game ends.
    	Vector3 barScale = progressBar.rectTransform.localScale;
    	barScale.x = 0;
    	progressBar.rectTransform.localScale = barScale;
        iPhoneSettings.screenCanDarken = false;
        PlayerPrefs.SetString("myPin", "false");
        // Spawns the first ball. Each later ball is spawned at the end of the previous throw's
        // sequence.
        Instantiate(ball, resp.position, resp.rotation);
        MainCameraObject = GameObject.Find("Main Camera");
        scoreBoard = GameObject.Find("SCORE");
        scoreBoard.SetActive(true);
        game = 1;
        scoreBoard.SetActive(false);

    }

    /// <summary>
    /// Runs every frame. It shows the current frame's total, sets the lane lights from ThrowState,
    /// and steps the blocker and grab 5 units per second toward their targets.
    /// </summary>
    void Update()
    {	
		// game starts at 1 and goes up with each new rack, so this enables totals 0 through game-1
		// in turn.
		if(game-1 <= 12)
			totalScoreUI[game-1].enabled = true;

        // Light 0 lights up before the first ball of a frame and light 1 after it. Any other state
        // sets both lights to the first material.
        if (ThrowState == 0)
            llight[0].transform.renderer.material = lightMate[1];
        else if(ThrowState == 1)
            llight[1].transform.renderer.material = lightMate[1];
        else
        {
            llight[0].transform.renderer.material = lightMate[0];
            llight[1].transform.renderer.material = lightMate[0];
        }

        if(BlockerStage == 0)
            blocker.transform.position = Vector3.MoveTowards(blocker.transform.position, BlockerPoint1.position, 5 * Time.deltaTime);
        if(BlockerStage == 1)
            blocker.transform.position = Vector3.MoveTowards(blocker.transform.position, BlockerPoint2.position, 5 * Time.deltaTime);
        if(BlockerStage == 2)
            blocker.transform.position = Vector3.MoveTowards(blocker.transform.position, BlockerPoint3.position, 5 * Time.deltaTime);

        // standingPins is not refreshed while the grab is out, so the count stays fixed during the
        // sweep. Counting starts again after collect goes false.
        if (collect)
            grab.transform.position = Vector3.MoveTowards(grab.transform.position, GrabEndPoint.position, 5 * Time.deltaTime);
        else
        {
            standingPins = GameObject.FindGameObjectsWithTag("pin");
            grab.transform.position = Vector3.MoveTowards(grab.transform.position, GrabStartPoint.position, 5 * Time.deltaTime);
        }
    }

    void OnTriggerEnter(Collider other)
    {
        // Only the ball, tagged "Player", starts a throw.
        if (other.gameObject.tag == "Player")
        {
            // Stores the standing count from the last refresh before the throw, for example 10 on
            // a fresh rack. This is the baseline for the pins knocked down.
            numOfPin[ballCall] = standingPins.Length;
            wipe = true;
            BlockerStage = 1;
            
            // Steps 0→1 on the first ball and 1→2 on the second. Only a value of 3 wraps back to
            // 0.
            if (ThrowState < 3)
                ThrowState++;
            else
                ThrowState = 0;
        }

    }


    /// <summary>
    /// Unity runs this trigger message as a coroutine, so one throw's whole timed sequence (about
    /// 20 to 28 seconds) happens inside it. Another exit during that time starts a second sequence
    /// alongside it.
    /// </summary>
    IEnumerator OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            // Increments before any waiting, so ballCall-1 is the slot this sequence scores.
            ballCall++;
            yield return new WaitForSeconds(3);
            // The grab goes out for 2 seconds, after which standing pins are counted again.
            collect = true;
            yield return new WaitForSeconds(2);
            collect = false;
            BlockerStage = 2;

            yield return new WaitForSeconds(5);

            // Sets a PlayerPrefs flag to "true" for 5 seconds while the blocker is at stage 1.
            PlayerPrefs.SetString("myPin", "true");

            BlockerStage = 1;
            yield return new WaitForSeconds(5);

            PlayerPrefs.SetString("myPin", "false");


            // Pins knocked equals stored count minus pins still standing. For example, 10 before
            // and 3 standing gives 7. The slot is written only for ThrowState 1 or 2.
            if (ThrowState <= 2)
            {
                scoreNum[ballCall-1] = numOfPin[ballCall-1] - standingPins.Length;
                PlayerPrefs.SetInt("myScore", scoreNum[ballCall-1]);
                
            }
            // "X" needs all 10 pins on a first ball. "/" needs the second ball to knock down every
            // pin left after the first, for example 4 of 4. "-" is a miss with pins still up.
            if (scoreNum[ballCall-1] == 10 && ThrowState == 1)
                {
                    scoreUI[ballCall-1].text = "X";
					PlayerPrefs.SetString("score", "x");
                }
            else if (scoreNum[ballCall-1] == numOfPin[ballCall-1] && ThrowState == 2)
                {
                     scoreUI[ballCall-1].text = "/";
					PlayerPrefs.SetString("score", "/");
                }
            else if(scoreNum[ballCall-1] == 0 && standingPins.Length != 0)
                	{
                        // A zero count with no pins standing skips this case and falls to the
                        // numeric branch.
                        scoreUI[ballCall-1].text = "-";
						PlayerPrefs.SetString("score", "none");
                	}
                else
                {
                    scoreUI[ballCall-1].text = scoreNum[ballCall-1].ToString();
					PlayerPrefs.SetString("score", "none");
                }

            // The blocker goes back to stage 0 and the scoreboard is shown while the scores are
            // recomputed.
            BlockerStage = 0;

            scoreBoard.SetActive(true);

            
            // Every frame is recomputed after every throw. Frames not yet played add up slots that
            // have not been thrown yet, so totals for later frames are partial until those throws
            // happen.
            frame1();
            frame2();
            frame3();
            frame4();
            frame5();
            frame6();
            frame7();
            frame8();
            frame9();
            frame10();


            yield return new WaitForSeconds(5);

            // Cleared rack on a first ball: ThrowState is forced to 2 and ballCall skips the
            // frame's second slot. This sends a strike down the same respawn path as a finished
            // frame.
            if (standingPins.Length == 0 && ThrowState == 1)
            {
                ThrowState = 2;
                ballCall++;
                PlayerPrefs.SetString("scoreString", "STRIKE");
                PlayerPrefs.SetInt("playerScore", 10);
            }
            // After a full frame, the blocker goes up, down and back in 2-second steps before the
            // new rack appears.
            if(ThrowState > 1)
            {
                BlockerStage = 1;
                yield return new WaitForSeconds(2);
                BlockerStage = 2;
                yield return new WaitForSeconds(2);
                BlockerStage = 1;
                yield return new WaitForSeconds(2);
                BlockerStage = 0;
                yield return new WaitForSeconds(2);
            }

            // Turns off the came camera, then spawns the next ball.
            came.enabled = false;
            Instantiate(ball, resp.position, resp.rotation);
            // Only a finished frame (ThrowState 2) moves game on, spawns ten new pins from the pin
            // prefabs, and resets ThrowState to 0.
            if (ThrowState == 2)
            {
                game++;
                Instantiate(pin[0], PinSpawnPoint1.position, PinSpawnPoint1.rotation);
                Instantiate(pin[1], PinSpawnPoint2.position, PinSpawnPoint2.rotation);
                Instantiate(pin[2], PinSpawnPoint3.position, PinSpawnPoint3.rotation);
                Instantiate(pin[3], PinSpawnPoint4.position, PinSpawnPoint4.rotation);
                Instantiate(pin[4], PinSpawnPoint5.position, PinSpawnPoint5.rotation);
                Instantiate(pin[5], PinSpawnPoint6.position, PinSpawnPoint6.rotation);
                Instantiate(pin[6], PinSpawnPoint7.position, PinSpawnPoint7.rotation);
                Instantiate(pin[7], PinSpawnPoint8.position, PinSpawnPoint8.rotation);
                Instantiate(pin[8], PinSpawnPoint9.position, PinSpawnPoint9.rotation);
                Instantiate(pin[9], PinSpawnPoint10.position, PinSpawnPoint10.rotation);
                ThrowState = 0;
            }
            scoreBoard.SetActive(false);

            // Without a strike in the final frame, the game ends after its second throw, or after one
            // bonus throw for a spare.
            if (scoreNum[18] != 10 && ballCall >= (scoreNum[18] + scoreNum[19] == 10 ? 21 : 20))
            {
                // habis marks the game as over, and the game-over panel appears.
                habis = true;
                GameOverPanel.SetActive(true);
                // The final score is the sum of the ten frame scores. It is added to a running
                // "grandScore" in PlayerPrefs.
                PlayerPrefs.SetInt("finalScore", (totalScore[9]+totalScore[8]+totalScore[7]+totalScore[6]+totalScore[5]+totalScore[4]+totalScore[3]+totalScore[2]+totalScore[1]+totalScore[0]));
                PlayerPrefs.SetInt("grandScore", PlayerPrefs.GetInt("grandScore")+PlayerPrefs.GetInt("finalScore"));
                // Adds a tenth of the final score to "gold", truncated. For example, gold 50 and a
                // score of 143 gives (int)(50 + 14.3) = 64.
                PlayerPrefs.SetInt("gold", (int)(PlayerPrefs.GetInt("gold") + (PlayerPrefs.GetInt("finalScore") * 0.1f)));
                // Counts completed games under the "ads" key.
                PlayerPrefs.SetInt("ads", PlayerPrefs.GetInt("ads") +1);
                // Each throw slot adds its pins plus 2 to "exp". The bar then moves to exp/300,
                // capped at full width, with one 0.05-second step per slot. For example, exp 150
                // gives a width of 0.5.
                for(int i = 0; i < scoreNum.Length; i++)
                {
                    PlayerPrefs.SetInt("exp", PlayerPrefs.GetInt("exp") + scoreNum[i] + 2);
                    experience = PlayerPrefs.GetInt("exp");
                    Vector3 barScale = progressBar.rectTransform.localScale;
                    if(experience/300 > 1)
                        barScale.x = 1;
                    else
                        barScale.x = experience/300;
                    progressBar.rectTransform.localScale = barScale;
                    yield return new WaitForSeconds(0.05f);
                }
            }
            else if (scoreNum[20] != 10 && ballCall >= 22)
            {
                // Tenth-frame strike followed by a non-strike bonus ball. The strike skip leaves
                // ballCall at 20, so the game ends after slots 20 and 21 have been thrown.
                habis = true;
                GameOverPanel.SetActive(true);
                PlayerPrefs.SetInt("finalScore", (totalScore[9]+totalScore[8]+totalScore[7]+totalScore[6]+totalScore[5]+totalScore[4]+totalScore[3]+totalScore[2]+totalScore[1]+totalScore[0]));
                PlayerPrefs.SetInt("grandScore", PlayerPrefs.GetInt("grandScore")+PlayerPrefs.GetInt("finalScore"));
                PlayerPrefs.SetInt("gold", (int)(PlayerPrefs.GetInt("gold") + (PlayerPrefs.GetInt("finalScore") * 0.1f)));
                PlayerPrefs.SetInt("ads", PlayerPrefs.GetInt("ads") +1);
                for(int i = 0; i < scoreNum.Length; i++)
                {
                    PlayerPrefs.SetInt("exp", PlayerPrefs.GetInt("exp") + scoreNum[i] + 2);
                    experience = PlayerPrefs.GetInt("exp");
                    Vector3 barScale = progressBar.rectTransform.localScale;
                    if(experience/300 > 1)
                        barScale.x = 1;
                    else
                        barScale.x = experience/300;
                    progressBar.rectTransform.localScale = barScale;
                    yield return new WaitForSeconds(0.05f);
                }
            }
            else if (ballCall >= 23)
            {
                // Tenth-frame strike and a strike on the next ball. That strike's skip plus one
                // more throw brings ballCall to 23.
                habis = true;
                GameOverPanel.SetActive(true);
                PlayerPrefs.SetInt("finalScore", (totalScore[9]+totalScore[8]+totalScore[7]+totalScore[6]+totalScore[5]+totalScore[4]+totalScore[3]+totalScore[2]+totalScore[1]+totalScore[0]));
                PlayerPrefs.SetInt("grandScore", PlayerPrefs.GetInt("grandScore")+PlayerPrefs.GetInt("finalScore"));
                PlayerPrefs.SetInt("gold", (int)(PlayerPrefs.GetInt("gold") + (PlayerPrefs.GetInt("finalScore") * 0.1f)));
                PlayerPrefs.SetInt("ads", PlayerPrefs.GetInt("ads") +1);
                for(int i = 0; i < scoreNum.Length; i++)
                {
                    PlayerPrefs.SetInt("exp", PlayerPrefs.GetInt("exp") + scoreNum[i] + 2);
                    experience = PlayerPrefs.GetInt("exp");
                    Vector3 barScale = progressBar.rectTransform.localScale;
                    if(experience/300 > 1)
                        barScale.x = 1;
                    else
                        barScale.x = experience/300;
                    progressBar.rectTransform.localScale = barScale;
                    yield return new WaitForSeconds(0.05f);
                }
            }
        }

        // Runs on every exit, including objects that are not the ball. The scorePartscript
        // component reads this "balingan" count each frame, together with "myScore", to fill its
        // own array.
        PlayerPrefs.SetInt("balingan", ballCall);
    }

    /// <summary>
    /// Frame 1 score. A strike adds slots 0 to 3, where slot 1 is the skipped slot, so strike then
    /// 7, 2 gives 10 + 0 + 7 + 2 = 19.
    /// </summary>
    public void frame1()
    {
        // Strike bonus: the frame adds the next frame's two slots, and if that frame is also a
        // strike, the first slot of the frame after it as well.
        if(scoreNum[0] == 10)
            {
                // When the next frame is also a strike, its second slot is skipped too, so slot 4
                // is added. For example, strike, strike, 8 gives 10 + 0 + 10 + 0 + 8 = 28.
                if(scoreNum[2] != 10)
                    totalScore[0] = scoreNum[0] + scoreNum[1] + scoreNum[2] + scoreNum[3];
                else if(scoreNum[2] == 10)
                    totalScore[0] = scoreNum[0] + scoreNum[1] + scoreNum[2] + scoreNum[3] + scoreNum[4];
            }
            else if(scoreNum[1] == numOfPin[1])
                totalScore[0] = scoreNum[0] + scoreNum[1] + scoreNum[2];
            else
                totalScore[0] = scoreNum[0] + scoreNum[1];

            // Shows the frame's own score. Later frames show running totals instead.
            totalScoreUI[0].text = totalScore[0].ToString();
            ScoreUpdateCount++;
    }

    /// <summary>
    /// The frame methods follow one pattern: frame n reads slots 2(n-1) to 2(n-1)+4, writes
    /// totalScore[n-1], and shows the sum of all totals up to it. A spare such as 6, 4 followed by
    /// 5 gives 6 + 4 + 5 = 15.
    /// </summary>
    public void frame2()
    {
        if(scoreNum[2] == 10)
            {
                if(scoreNum[4] != 10)
                    totalScore[1] = scoreNum[2] + scoreNum[3] + scoreNum[4] + scoreNum[5];
                else if(scoreNum[4] == 10)
                    totalScore[1] = scoreNum[2] + scoreNum[3] + scoreNum[4] + scoreNum[5] + scoreNum[6];
            }
            else if(scoreNum[3] == numOfPin[3])
                totalScore[1] = scoreNum[2] + scoreNum[3] + scoreNum[4];
            else
                totalScore[1] = scoreNum[2] + scoreNum[3];

            totalScoreUI[1].text = (totalScore[1]+totalScore[0]).ToString();
            ScoreUpdateCount++;
    }

    public void frame3()
    {
        if(scoreNum[4] == 10)
            {
                if(scoreNum[6] != 10)
                    totalScore[2] = scoreNum[4] + scoreNum[5] + scoreNum[6] + scoreNum[7];
                else if(scoreNum[6] == 10)
                    totalScore[2] = scoreNum[4] + scoreNum[5] + scoreNum[6] + scoreNum[7] + scoreNum[8];
            }
            else if(scoreNum[5] == numOfPin[5])
                totalScore[2] = scoreNum[4] + scoreNum[5] + scoreNum[6];
            else
                totalScore[2] = scoreNum[4] + scoreNum[5];

            totalScoreUI[2].text = (totalScore[2]+totalScore[1]+totalScore[0]).ToString();
            ScoreUpdateCount++;
    }

    public void frame4()
    {
        if(scoreNum[6] == 10)
            {
                if(scoreNum[8] != 10)
                    totalScore[3] = scoreNum[6] + scoreNum[7] + scoreNum[8] + scoreNum[9];
                else if(scoreNum[8] == 10)
                    totalScore[3] = scoreNum[6] + scoreNum[7] + scoreNum[8] + scoreNum[9] + scoreNum[10];
            }
            else if(scoreNum[7] == numOfPin[7])
                totalScore[3] = scoreNum[6] + scoreNum[7] + scoreNum[8];
            else
                totalScore[3] = scoreNum[6] + scoreNum[7];

            totalScoreUI[3].text = (totalScore[3]+totalScore[2]+totalScore[1]+totalScore[0]).ToString();
            ScoreUpdateCount++;
    }

    public void frame5()
    {
        if(scoreNum[8] == 10)
            {
                if(scoreNum[10] != 10)
                    totalScore[4] = scoreNum[8] + scoreNum[9] + scoreNum[10] + scoreNum[11];
                else if(scoreNum[10] == 10)
                    totalScore[4] = scoreNum[8] + scoreNum[9] + scoreNum[10] + scoreNum[11] + scoreNum[12];
            }
            else if(scoreNum[9] == numOfPin[9])
                totalScore[4] = scoreNum[8] + scoreNum[9] + scoreNum[10];
            else
                totalScore[4] = scoreNum[8] + scoreNum[9];

            totalScoreUI[4].text = (totalScore[4]+totalScore[3]+totalScore[2]+totalScore[1]+totalScore[0]).ToString();
            ScoreUpdateCount++;
    }

    public void frame6()
    {
        if(scoreNum[10] == 10)
            {
                if(scoreNum[12] != 10)
                    totalScore[5] = scoreNum[10] + scoreNum[11] + scoreNum[12] + scoreNum[13];
                else if(scoreNum[12] == 10)
                    totalScore[5] = scoreNum[10] + scoreNum[11] + scoreNum[12] + scoreNum[13] + scoreNum[14];
            }
            else if(scoreNum[11] == numOfPin[11])
                totalScore[5] = scoreNum[10] + scoreNum[11] + scoreNum[12];
            else
                totalScore[5] = scoreNum[10] + scoreNum[11];

            totalScoreUI[5].text = (totalScore[5]+totalScore[4]+totalScore[3]+totalScore[2]+totalScore[1]+totalScore[0]).ToString();
            ScoreUpdateCount++;
    }

    public void frame7()
    {
        if(scoreNum[12] == 10)
            {
                if(scoreNum[14] != 10)
                    totalScore[6] = scoreNum[12] + scoreNum[13] + scoreNum[14] + scoreNum[15];
                else if(scoreNum[14] == 10)
                    totalScore[6] = scoreNum[12] + scoreNum[13] + scoreNum[14] + scoreNum[15] + scoreNum[16];
            }
            else if(scoreNum[13] == numOfPin[13])
                totalScore[6] = scoreNum[12] + scoreNum[13] + scoreNum[14];
            else
                totalScore[6] = scoreNum[12] + scoreNum[13];

            totalScoreUI[6].text = (totalScore[6]+totalScore[5]+totalScore[4]+totalScore[3]+totalScore[2]+totalScore[1]+totalScore[0]).ToString();
            ScoreUpdateCount++;
    }

    public void frame8()
    {
        if(scoreNum[14] == 10)
            {
                if(scoreNum[16] != 10)
                    totalScore[7] = scoreNum[14] + scoreNum[15] + scoreNum[16] + scoreNum[17];
                else if(scoreNum[16] == 10)
                    totalScore[7] = scoreNum[14] + scoreNum[15] + scoreNum[16] + scoreNum[17] + scoreNum[18];
            }
            else if(scoreNum[15] == numOfPin[15])
                totalScore[7] = scoreNum[14] + scoreNum[15] + scoreNum[16];
            else
                totalScore[7] = scoreNum[14] + scoreNum[15];

            totalScoreUI[7].text = (totalScore[7]+totalScore[6]+totalScore[5]+totalScore[4]+totalScore[3]+totalScore[2]+totalScore[1]+totalScore[0]).ToString();
            ScoreUpdateCount++;
    }

    public void frame9()
    {
        if(scoreNum[16] == 10)
            {
                if(scoreNum[18] != 10)
                    totalScore[8] = scoreNum[16] + scoreNum[17] + scoreNum[18] + scoreNum[19];
                else if(scoreNum[18] == 10)
                    totalScore[8] = scoreNum[16] + scoreNum[17] + scoreNum[18] + scoreNum[19] + scoreNum[20];
            }
            else if(scoreNum[17] == numOfPin[17])
                totalScore[8] = scoreNum[16] + scoreNum[17] + scoreNum[18];
            else
                totalScore[8] = scoreNum[16] + scoreNum[17];

            totalScoreUI[8].text = (totalScore[8]+totalScore[7]+totalScore[6]+totalScore[5]+totalScore[4]+totalScore[3]+totalScore[2]+totalScore[1]+totalScore[0]).ToString();
            ScoreUpdateCount++;
    }

    /// <summary>
    /// The tenth frame takes its strike and spare bonuses from bonus slots 20 to 22, in the same
    /// way as frames 1 to 9.
    /// </summary>
    public void frame10()
    {
        if(scoreNum[18] == 10)
            {
                if(scoreNum[20] != 10)
                    totalScore[9] = scoreNum[18] + scoreNum[19] + scoreNum[20] + scoreNum[21];
                else if(scoreNum[20] == 10)
                    totalScore[9] = scoreNum[18] + scoreNum[19] + scoreNum[20] + scoreNum[21] + scoreNum[22];
            }
            else if(scoreNum[19] == numOfPin[19])
                totalScore[9] = scoreNum[18] + scoreNum[19] + scoreNum[20];
            else
                totalScore[9] = scoreNum[18] + scoreNum[19];

            // This running total is the same sum that is saved as "finalScore" when the game ends.
            totalScoreUI[9].text = (totalScore[9]+totalScore[8]+totalScore[7]+totalScore[6]+totalScore[5]+totalScore[4]+totalScore[3]+totalScore[2]+totalScore[1]+totalScore[0]).ToString();
            ScoreUpdateCount++;
    }
    




}
