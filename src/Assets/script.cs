/*
 * Moves the player from held keys each physics step, and collisions remove non-terrain objects,
 * play sounds and update the static score and count.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class script : MonoBehaviour

{
    public Rigidbody rb;
    public float speed = 1f;
    public static int count = 0;
    public Audio ad;
    public Audio2 ad2;

    void FixedUpdate()
    {
        if(Input.GetKey("a")){
            // deltaTime is the fixed step here, so speed 1 at 0.02 s adds 0.2 to velocity per
            // step.
            rb.AddForce(- speed * Time.deltaTime*10, 0, 0, ForceMode.VelocityChange);
        }
         
        if(Input.GetKey("d")){
            rb.AddForce(speed * Time.deltaTime*10, 0, 0, ForceMode.VelocityChange);
        }
         if(Input.GetKey("w")){
            rb.AddForce(0, 0, speed * Time.deltaTime*10, ForceMode.VelocityChange);
        }
         if(Input.GetKey("s")){
            rb.AddForce(0, 0,-speed * Time.deltaTime*10, ForceMode.VelocityChange);
        }

       if(Input.GetKey("k")){
            rb.AddForce(0, speed * Time.deltaTime*10, 0, ForceMode.VelocityChange);
        }

        if(Input.GetKey("q")){
            
            transform.RotateAround(rb.position, Vector3.up, 10);
        }

         if(Input.GetKey("e")){
            
        transform.RotateAround(rb.position, -Vector3.up, 10);
        }


         if(Input.GetKey("p")){
            speed = 0f;
        }
         if(Input.GetKey("b")){
            // Held keys repeat every physics step, so speed changes by 3 per step, and l can make
            // it negative, reversing the controls.
            speed = speed + 3f;
         }
         if(Input.GetKey("l")){
            speed = speed - 3f;
         }
         if(Input.GetKey(KeyCode.Escape))
         {
            SceneManager.LoadScene(2);
         }
    }


    void OnCollisionEnter(Collision info) {
        // count is only incremented at the end, so the first collision prints 0.
        print("YOU COLLIDED WITH AN " + info.collider.tag + " AT YOUR " + count + " COLLISION");

        
        
        if(info.collider.tag != "Terrain"){
            // Destroy takes effect later in the frame, so the tag checks below still see the
            // collider.
            Destroy(info.gameObject);
        }

        if(info.collider.tag == "Sphere")
        {
            ad.playred();
        }

         if(info.collider.tag == "Cube")
        {
            ad2.playgreen();
        }

        if(info.collider.tag == "Sphere")
        {
             // Spheres subtract 100 points and cubes add 100.
             Score.points = Score.points - 100;
        }

         if(info.collider.tag == "Cube")
        {
             Score.points = Score.points + 100;
        }

        
        
        
        count += 1;
  
    }

    

}
