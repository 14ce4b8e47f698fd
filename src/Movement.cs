/*
 * Moves a 2D rigidbody from keyboard input. On Start it places the body at startPosition. Each
 * frame it adds acceleration from held keys, then rescales the velocity so its speed never exceeds
 * speedMax.
 */
using UnityEngine;

public class Movement : MonoBehaviour {
    public Vector3 startPosition = Vector3.zero;
    public float speedMult = 2f;
    public float speedMax = 6f;
    public Rigidbody2D body;

    void Start () {
        body.position = startPosition;
    }
    

    // Update is called once per frame
    void Update () {
        Debug.Log(body.velocity.magnitude);
        updateMovement();
        if (body.velocity.magnitude > speedMax)
        {
            // Multiplying by speedMax over the current speed keeps the direction but caps the
            // length: at speed 8 with speedMax 6 the factor is 0.75, giving 6.
            body.velocity *= speedMax / body.velocity.magnitude;
        }
    }

    void updateMovement() {
        if (Input.GetKey(KeyCode.W)) {
            body.velocity += Vector2.up * speedMult * Time.deltaTime;
        }
        else if (Input.GetKey(KeyCode.S)) {
            body.velocity -= Vector2.up * speedMult * Time.deltaTime;
        }

        if (Input.GetKey(KeyCode.D)) {
            body.velocity += Vector2.right * speedMult * Time.deltaTime;
        }
        else if (Input.GetKey(KeyCode.A)) {
            body.velocity -= Vector2.right * speedMult * Time.deltaTime;
        }
    }
}
