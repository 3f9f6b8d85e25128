/*
 * Spawns the target prefab at random points on a timer and counts score; at 20 points it shows the
 * win object, and the next Update stops spawning.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameManager : MonoBehaviour
{
    public GameObject target;
    private int _score;
    private bool win;
    public Text ScoreText;
    public GameObject winText;

    // Start is called before the first frame update
    void Start()
    {
        // The first spawn comes after one second, then one each second until cancelled.
        InvokeRepeating("Spawn", 1, 1);
    }

    // Update is called once per frame
    void Update()
    {
        if (win){
            CancelInvoke("Spawn");
        }
        if (Input.GetMouseButtonDown(0)){
            GetComponent<AudioSource>().Play();
        }
    }

    void Spawn(){
        float x = Random.Range(-8.1f, 8.1f);
        float y = Random.Range(-4.2f, 4.2f);

        Vector3 pos = new Vector3(x, y, 0f);

        Instantiate(target, pos, Quaternion.identity);


    }

    public void IncrementScore(){
        _score += 1;
        print(_score);
        ScoreText.text = _score.ToString();
        // Calls after the twentieth still add to the score and set the win state again.
        if (_score >= 20){
            win = true;
            winText.SetActive(true);
        }
    }
}
