/*
 * When the panel becomes active, it totals the stored best scores per category, shows each with a
 * g suffix, and posts the grand total to the leaderboard.
 */
using UnityEngine;
using UnityEngine.UI;

public class resultPanel : MonoBehaviour
{
    public Text memory;
    public Text logic;
    public Text calculation;
    public Text visual;
    public Text total;
    private int memoryScore;
    private int logicScore;
    private int calculationScore;
    private int visualScore;
    private void OnEnable()
    {
        // Memory sums four best-score keys, calculation and visual two each, and logic one.
        // Missing keys count as 0, so memory bests of 40, 55, 0 and 10 give 105g.
        memoryScore = PlayerPrefs.GetInt("memory1score", 0) + PlayerPrefs.GetInt("memory2score", 0) + PlayerPrefs.GetInt("memory3score", 0) + PlayerPrefs.GetInt("memory4score", 0);
        logicScore = PlayerPrefs.GetInt("logic1score", 0);
        calculationScore = PlayerPrefs.GetInt("calculation1score", 0) + PlayerPrefs.GetInt("calculation2score", 0);
        visualScore = PlayerPrefs.GetInt("visual1score", 0) + PlayerPrefs.GetInt("visual2score", 0);
        memory.text = memoryScore+"g";
        logic.text = logicScore + "g";
        calculation.text = calculationScore + "g";
        visual.text = visualScore + "g";
        total.text = memoryScore + calculationScore + logicScore + visualScore+"g";
        gpgleaderboard.instance.postScore(memoryScore + calculationScore + logicScore + visualScore);

    }

    // Update is called once per frame
    void Update()
    {

    }
}
