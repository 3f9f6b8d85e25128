using UnityEngine;
using UnityEngine.UI;

public class Target : MonoBehaviour
{
    public GameManager gameManager;

    // Start is called before the first frame update
    void Start()
    {
        // Needs an object named exactly "GameManager" in the scene, or this throws.
        gameManager = GameObject.Find("GameManager").GetComponent<GameManager>();
        Destroy(gameObject, 1f);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnMouseDown(){
        gameManager.IncrementScore();
        Destroy(gameObject);
    }
}
