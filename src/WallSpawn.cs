/*
 * Builds a fixed list of positions on Start and instantiates one copy of the wall prefab at each,
 * using this object's rotation.
 */
using UnityEngine;

public class WallSpawn : MonoBehaviour
{
    public static int blockWidth = 2;
    public GameObject wall;
    public Vector3[] stage;

    // Start is called before the first frame update
    void Start()
    {
        // Any stage array assigned in the Inspector is replaced here, so the layout comes only
        // from this code.
        stage = new Vector3[] 
        {
            new Vector3(2f, 2f), 
            new Vector3(4f, 2f),
            new Vector3(4f, 4f),
            new Vector3(2f, 4f),
            new Vector3(2f, 6f),
            new Vector3(10f, 4f),
            new Vector3(10f, 6f),
            new Vector3(-4f, -2f),
            new Vector3(-6f, -4f),
            new Vector3(-4f, -6f)
        };
        
        Debug.Log(stage.Length);

        for (int i = 0; i < stage.Length; i++)
        {
            Instantiate(wall, stage[i], transform.rotation);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
