/*
 * Shows exactly one of twenty scene objects, chosen at random, each time this component starts.
 * Start draws an integer from 1 to 20 with equal odds and runs the matching branch. That branch
 * sets the chosen object active and every other one inactive, so the outcome does not depend on
 * which objects were active in the saved scene. No state is shared with other code, and nothing
 * happens after Start because Update is empty.
 */
using UnityEngine;

public class RandomPropagandas : MonoBehaviour {


  /// <summary>
  /// The twenty slots are assigned in the Inspector and all must be filled. Every branch touches
  /// all twenty, so one empty slot makes Start throw at that call and leaves the remaining objects
  /// in whatever state the scene had.
  /// </summary>
  public GameObject Propaganda1;
  public GameObject Propaganda2;
  public GameObject Propaganda3;
  public GameObject Propaganda4;
  public GameObject Propaganda5;
  public GameObject Propaganda6;
  public GameObject Propaganda7;
  public GameObject Propaganda8;
  public GameObject Propaganda9;
  public GameObject Propaganda10;
  public GameObject Propaganda11;
  public GameObject Propaganda12;
  public GameObject Propaganda13;
  public GameObject Propaganda14;
  public GameObject Propaganda15;
  public GameObject Propaganda16;
  public GameObject Propaganda17;
  public GameObject Propaganda18;
  public GameObject Propaganda19;
  /// <summary>
  /// Propaganda20 is shown both when the draw is 20 and in the final fallback branch, so it is the
  /// only object with two paths to being visible.
  /// </summary>
  public GameObject Propaganda20;

  /// <summary>
  /// Holds the draw; it is written once in Start and read only by the branch chain below, so it
  /// stays at its default of 0 until Start runs.
  /// </summary>
  int random;

  /// <summary>
  /// Unity calls Start once per component, before its first frame while enabled. A new pick
  /// therefore happens each time this object is created, for example on a scene load, but not when
  /// it is merely disabled and re-enabled.
  /// </summary>
  void Start () {

    // With integer arguments Random.Range excludes the upper bound, so 1 and 21 yield 1 through
    // 20, each with a 1 in 20 (5%) chance. Changing the number of objects means changing 21 and
    // adding or removing a branch together.
    random = Random.Range(1, 21);

    // The drawn value maps straight to the field number: a draw of 1 activates Propaganda1 and
    // deactivates Propaganda2 through Propaganda20.
    if(random == 1){
      // Each object's final active flag depends only on its own call, so the order of the twenty
      // calls inside a branch does not change the result.
      Propaganda1.SetActive(true);
      Propaganda2.SetActive(false);
      Propaganda3.SetActive(false);
      Propaganda4.SetActive(false);
      Propaganda5.SetActive(false);
      Propaganda6.SetActive(false);
      Propaganda7.SetActive(false);
      Propaganda8.SetActive(false);
      Propaganda9.SetActive(false);
      Propaganda10.SetActive(false);
      Propaganda11.SetActive(false);
      Propaganda12.SetActive(false);
      Propaganda13.SetActive(false);
      Propaganda14.SetActive(false);
      Propaganda15.SetActive(false);
      Propaganda16.SetActive(false);
      Propaganda17.SetActive(false);
      Propaganda18.SetActive(false);
      Propaganda19.SetActive(false);
      Propaganda20.SetActive(false);
    }

    else if (random == 2) {
      // Draw 2: Propaganda2 is the single object left active. Propaganda1 is still switched off
      // explicitly, because it may have been saved active in the scene.
      Propaganda1.SetActive(false);
      Propaganda2.SetActive(true);
      Propaganda3.SetActive(false);
      Propaganda4.SetActive(false);
      Propaganda5.SetActive(false);
      Propaganda6.SetActive(false);
      Propaganda7.SetActive(false);
      Propaganda8.SetActive(false);
      Propaganda9.SetActive(false);
      Propaganda10.SetActive(false);
      Propaganda11.SetActive(false);
      Propaganda12.SetActive(false);
      Propaganda13.SetActive(false);
      Propaganda14.SetActive(false);
      Propaganda15.SetActive(false);
      Propaganda16.SetActive(false);
      Propaganda17.SetActive(false);
      Propaganda18.SetActive(false);
      Propaganda19.SetActive(false);
      Propaganda20.SetActive(false);
    }

    else if (random == 3) {
      // Draw 3: only Propaganda3 becomes active. Each branch repeats the full list of twenty
      // calls, so a twenty-first object needs a false call in every branch as well as a new branch
      // of its own.
      Propaganda1.SetActive(false);
      Propaganda2.SetActive(false);
      Propaganda3.SetActive(true);
      Propaganda4.SetActive(false);
      Propaganda5.SetActive(false);
      Propaganda6.SetActive(false);
      Propaganda7.SetActive(false);
      Propaganda8.SetActive(false);
      Propaganda9.SetActive(false);
      Propaganda10.SetActive(false);
      Propaganda11.SetActive(false);
      Propaganda12.SetActive(false);
      Propaganda13.SetActive(false);
      Propaganda14.SetActive(false);
      Propaganda15.SetActive(false);
      Propaganda16.SetActive(false);
      Propaganda17.SetActive(false);
      Propaganda18.SetActive(false);
      Propaganda19.SetActive(false);
      Propaganda20.SetActive(false);
    }

    else if (random == 4) {
      // Draw 4: Propaganda4 is shown and the other nineteen are hidden, the same pattern as every
      // branch with the true call moved to the drawn position.
      Propaganda1.SetActive(false);
      Propaganda2.SetActive(false);
      Propaganda3.SetActive(false);
      Propaganda4.SetActive(true);
      Propaganda5.SetActive(false);
      Propaganda6.SetActive(false);
      Propaganda7.SetActive(false);
      Propaganda8.SetActive(false);
      Propaganda9.SetActive(false);
      Propaganda10.SetActive(false);
      Propaganda11.SetActive(false);
      Propaganda12.SetActive(false);
      Propaganda13.SetActive(false);
      Propaganda14.SetActive(false);
      Propaganda15.SetActive(false);
      Propaganda16.SetActive(false);
      Propaganda17.SetActive(false);
      Propaganda18.SetActive(false);
      Propaganda19.SetActive(false);
      Propaganda20.SetActive(false);
    }


    else if (random == 5) {
      // Draw 5: Propaganda5 alone is active. At 5% per object, over 100 starts each object is
      // expected to appear about 5 times.
      Propaganda1.SetActive(false);
      Propaganda2.SetActive(false);
      Propaganda3.SetActive(false);
      Propaganda4.SetActive(false);
      Propaganda5.SetActive(true);
      Propaganda6.SetActive(false);
      Propaganda7.SetActive(false);
      Propaganda8.SetActive(false);
      Propaganda9.SetActive(false);
      Propaganda10.SetActive(false);
      Propaganda11.SetActive(false);
      Propaganda12.SetActive(false);
      Propaganda13.SetActive(false);
      Propaganda14.SetActive(false);
      Propaganda15.SetActive(false);
      Propaganda16.SetActive(false);
      Propaganda17.SetActive(false);
      Propaganda18.SetActive(false);
      Propaganda19.SetActive(false);
      Propaganda20.SetActive(false);
    }

    else if (random == 6) {
      // Draw 6: only Propaganda6 is active; the true call sits at the sixth position in the list,
      // matching the drawn value.
      Propaganda1.SetActive(false);
      Propaganda2.SetActive(false);
      Propaganda3.SetActive(false);
      Propaganda4.SetActive(false);
      Propaganda5.SetActive(false);
      Propaganda6.SetActive(true);
      Propaganda7.SetActive(false);
      Propaganda8.SetActive(false);
      Propaganda9.SetActive(false);
      Propaganda10.SetActive(false);
      Propaganda11.SetActive(false);
      Propaganda12.SetActive(false);
      Propaganda13.SetActive(false);
      Propaganda14.SetActive(false);
      Propaganda15.SetActive(false);
      Propaganda16.SetActive(false);
      Propaganda17.SetActive(false);
      Propaganda18.SetActive(false);
      Propaganda19.SetActive(false);
      Propaganda20.SetActive(false);
    }

    else if (random == 7) {
      // Draw 7: Propaganda7 alone is turned on. If it was already active in the scene,
      // SetActive(true) leaves it active while the others are still cleared.
      Propaganda1.SetActive(false);
      Propaganda2.SetActive(false);
      Propaganda3.SetActive(false);
      Propaganda4.SetActive(false);
      Propaganda5.SetActive(false);
      Propaganda6.SetActive(false);
      Propaganda7.SetActive(true);
      Propaganda8.SetActive(false);
      Propaganda9.SetActive(false);
      Propaganda10.SetActive(false);
      Propaganda11.SetActive(false);
      Propaganda12.SetActive(false);
      Propaganda13.SetActive(false);
      Propaganda14.SetActive(false);
      Propaganda15.SetActive(false);
      Propaganda16.SetActive(false);
      Propaganda17.SetActive(false);
      Propaganda18.SetActive(false);
      Propaganda19.SetActive(false);
      Propaganda20.SetActive(false);
    }

    else if (random == 8) {
      // Draw 8: only Propaganda8 is set active; all remaining fields, both lower and higher
      // numbered, are set inactive.
      Propaganda1.SetActive(false);
      Propaganda2.SetActive(false);
      Propaganda3.SetActive(false);
      Propaganda4.SetActive(false);
      Propaganda5.SetActive(false);
      Propaganda6.SetActive(false);
      Propaganda7.SetActive(false);
      Propaganda8.SetActive(true);
      Propaganda9.SetActive(false);
      Propaganda10.SetActive(false);
      Propaganda11.SetActive(false);
      Propaganda12.SetActive(false);
      Propaganda13.SetActive(false);
      Propaganda14.SetActive(false);
      Propaganda15.SetActive(false);
      Propaganda16.SetActive(false);
      Propaganda17.SetActive(false);
      Propaganda18.SetActive(false);
      Propaganda19.SetActive(false);
      Propaganda20.SetActive(false);
    }

    else if (random == 9) {
      // Draw 9: Propaganda9 is shown alone, leaving exactly one active object among the twenty
      // once the branch finishes.
      Propaganda1.SetActive(false);
      Propaganda2.SetActive(false);
      Propaganda3.SetActive(false);
      Propaganda4.SetActive(false);
      Propaganda5.SetActive(false);
      Propaganda6.SetActive(false);
      Propaganda7.SetActive(false);
      Propaganda8.SetActive(false);
      Propaganda9.SetActive(true);
      Propaganda10.SetActive(false);
      Propaganda11.SetActive(false);
      Propaganda12.SetActive(false);
      Propaganda13.SetActive(false);
      Propaganda14.SetActive(false);
      Propaganda15.SetActive(false);
      Propaganda16.SetActive(false);
      Propaganda17.SetActive(false);
      Propaganda18.SetActive(false);
      Propaganda19.SetActive(false);
      Propaganda20.SetActive(false);
    }

    else if (random == 10) {
      // Draw 10: only Propaganda10 becomes visible; nine numbered branches come before this one
      // and ten after it.
      Propaganda1.SetActive(false);
      Propaganda2.SetActive(false);
      Propaganda3.SetActive(false);
      Propaganda4.SetActive(false);
      Propaganda5.SetActive(false);
      Propaganda6.SetActive(false);
      Propaganda7.SetActive(false);
      Propaganda8.SetActive(false);
      Propaganda9.SetActive(false);
      Propaganda10.SetActive(true);
      Propaganda11.SetActive(false);
      Propaganda12.SetActive(false);
      Propaganda13.SetActive(false);
      Propaganda14.SetActive(false);
      Propaganda15.SetActive(false);
      Propaganda16.SetActive(false);
      Propaganda17.SetActive(false);
      Propaganda18.SetActive(false);
      Propaganda19.SetActive(false);
      Propaganda20.SetActive(false);
    }

    else if (random == 11) {
      // Draw 11: Propaganda11 alone is active. The chain tests the value from the top, so reaching
      // this branch takes eleven comparisons.
      Propaganda1.SetActive(false);
      Propaganda2.SetActive(false);
      Propaganda3.SetActive(false);
      Propaganda4.SetActive(false);
      Propaganda5.SetActive(false);
      Propaganda6.SetActive(false);
      Propaganda7.SetActive(false);
      Propaganda8.SetActive(false);
      Propaganda9.SetActive(false);
      Propaganda10.SetActive(false);
      Propaganda11.SetActive(true);
      Propaganda12.SetActive(false);
      Propaganda13.SetActive(false);
      Propaganda14.SetActive(false);
      Propaganda15.SetActive(false);
      Propaganda16.SetActive(false);
      Propaganda17.SetActive(false);
      Propaganda18.SetActive(false);
      Propaganda19.SetActive(false);
      Propaganda20.SetActive(false);
    }

    else if (random == 12) {
      // Draw 12: only Propaganda12 is switched on and the other nineteen are switched off.
      Propaganda1.SetActive(false);
      Propaganda2.SetActive(false);
      Propaganda3.SetActive(false);
      Propaganda4.SetActive(false);
      Propaganda5.SetActive(false);
      Propaganda6.SetActive(false);
      Propaganda7.SetActive(false);
      Propaganda8.SetActive(false);
      Propaganda9.SetActive(false);
      Propaganda10.SetActive(false);
      Propaganda11.SetActive(false);
      Propaganda12.SetActive(true);
      Propaganda13.SetActive(false);
      Propaganda14.SetActive(false);
      Propaganda15.SetActive(false);
      Propaganda16.SetActive(false);
      Propaganda17.SetActive(false);
      Propaganda18.SetActive(false);
      Propaganda19.SetActive(false);
      Propaganda20.SetActive(false);
    }

    else if (random == 13) {
      // Draw 13: Propaganda13 is the single active object after this branch.
      Propaganda1.SetActive(false);
      Propaganda2.SetActive(false);
      Propaganda3.SetActive(false);
      Propaganda4.SetActive(false);
      Propaganda5.SetActive(false);
      Propaganda6.SetActive(false);
      Propaganda7.SetActive(false);
      Propaganda8.SetActive(false);
      Propaganda9.SetActive(false);
      Propaganda10.SetActive(false);
      Propaganda11.SetActive(false);
      Propaganda12.SetActive(false);
      Propaganda13.SetActive(true);
      Propaganda14.SetActive(false);
      Propaganda15.SetActive(false);
      Propaganda16.SetActive(false);
      Propaganda17.SetActive(false);
      Propaganda18.SetActive(false);
      Propaganda19.SetActive(false);
      Propaganda20.SetActive(false);
    }

    else if (random == 14) {
      // Draw 14: only Propaganda14 is active; as in every branch, the twenty calls touch each
      // field exactly once.
      Propaganda1.SetActive(false);
      Propaganda2.SetActive(false);
      Propaganda3.SetActive(false);
      Propaganda4.SetActive(false);
      Propaganda5.SetActive(false);
      Propaganda6.SetActive(false);
      Propaganda7.SetActive(false);
      Propaganda8.SetActive(false);
      Propaganda9.SetActive(false);
      Propaganda10.SetActive(false);
      Propaganda11.SetActive(false);
      Propaganda12.SetActive(false);
      Propaganda13.SetActive(false);
      Propaganda14.SetActive(true);
      Propaganda15.SetActive(false);
      Propaganda16.SetActive(false);
      Propaganda17.SetActive(false);
      Propaganda18.SetActive(false);
      Propaganda19.SetActive(false);
      Propaganda20.SetActive(false);
    }

    else if (random == 15) {
      // Draw 15: Propaganda15 alone is shown, all others hidden.
      Propaganda1.SetActive(false);
      Propaganda2.SetActive(false);
      Propaganda3.SetActive(false);
      Propaganda4.SetActive(false);
      Propaganda5.SetActive(false);
      Propaganda6.SetActive(false);
      Propaganda7.SetActive(false);
      Propaganda8.SetActive(false);
      Propaganda9.SetActive(false);
      Propaganda10.SetActive(false);
      Propaganda11.SetActive(false);
      Propaganda12.SetActive(false);
      Propaganda13.SetActive(false);
      Propaganda14.SetActive(false);
      Propaganda15.SetActive(true);
      Propaganda16.SetActive(false);
      Propaganda17.SetActive(false);
      Propaganda18.SetActive(false);
      Propaganda19.SetActive(false);
      Propaganda20.SetActive(false);
    }

    else if (random == 16) {
      // Draw 16: only Propaganda16 is set active, all others inactive.
      Propaganda1.SetActive(false);
      Propaganda2.SetActive(false);
      Propaganda3.SetActive(false);
      Propaganda4.SetActive(false);
      Propaganda5.SetActive(false);
      Propaganda6.SetActive(false);
      Propaganda7.SetActive(false);
      Propaganda8.SetActive(false);
      Propaganda9.SetActive(false);
      Propaganda10.SetActive(false);
      Propaganda11.SetActive(false);
      Propaganda12.SetActive(false);
      Propaganda13.SetActive(false);
      Propaganda14.SetActive(false);
      Propaganda15.SetActive(false);
      Propaganda16.SetActive(true);
      Propaganda17.SetActive(false);
      Propaganda18.SetActive(false);
      Propaganda19.SetActive(false);
      Propaganda20.SetActive(false);
    }

    else if (random == 17) {
      // Draw 17: Propaganda17 is the one object turned on.
      Propaganda1.SetActive(false);
      Propaganda2.SetActive(false);
      Propaganda3.SetActive(false);
      Propaganda4.SetActive(false);
      Propaganda5.SetActive(false);
      Propaganda6.SetActive(false);
      Propaganda7.SetActive(false);
      Propaganda8.SetActive(false);
      Propaganda9.SetActive(false);
      Propaganda10.SetActive(false);
      Propaganda11.SetActive(false);
      Propaganda12.SetActive(false);
      Propaganda13.SetActive(false);
      Propaganda14.SetActive(false);
      Propaganda15.SetActive(false);
      Propaganda16.SetActive(false);
      Propaganda17.SetActive(true);
      Propaganda18.SetActive(false);
      Propaganda19.SetActive(false);
      Propaganda20.SetActive(false);
    }

    else if (random == 18) {
      // Draw 18: only Propaganda18 remains active after these calls.
      Propaganda1.SetActive(false);
      Propaganda2.SetActive(false);
      Propaganda3.SetActive(false);
      Propaganda4.SetActive(false);
      Propaganda5.SetActive(false);
      Propaganda6.SetActive(false);
      Propaganda7.SetActive(false);
      Propaganda8.SetActive(false);
      Propaganda9.SetActive(false);
      Propaganda10.SetActive(false);
      Propaganda11.SetActive(false);
      Propaganda12.SetActive(false);
      Propaganda13.SetActive(false);
      Propaganda14.SetActive(false);
      Propaganda15.SetActive(false);
      Propaganda16.SetActive(false);
      Propaganda17.SetActive(false);
      Propaganda18.SetActive(true);
      Propaganda19.SetActive(false);
      Propaganda20.SetActive(false);
    }

    else if (random == 19) {
      // Draw 19: Propaganda19 alone is active; the next branch is the last one tied to a specific
      // draw.
      Propaganda1.SetActive(false);
      Propaganda2.SetActive(false);
      Propaganda3.SetActive(false);
      Propaganda4.SetActive(false);
      Propaganda5.SetActive(false);
      Propaganda6.SetActive(false);
      Propaganda7.SetActive(false);
      Propaganda8.SetActive(false);
      Propaganda9.SetActive(false);
      Propaganda10.SetActive(false);
      Propaganda11.SetActive(false);
      Propaganda12.SetActive(false);
      Propaganda13.SetActive(false);
      Propaganda14.SetActive(false);
      Propaganda15.SetActive(false);
      Propaganda16.SetActive(false);
      Propaganda17.SetActive(false);
      Propaganda18.SetActive(false);
      Propaganda19.SetActive(true);
      Propaganda20.SetActive(false);
    }

    else if (random == 20) {
      // Draw 20, the highest value Random.Range(1, 21) can return: only Propaganda20 is active.
      Propaganda1.SetActive(false);
      Propaganda2.SetActive(false);
      Propaganda3.SetActive(false);
      Propaganda4.SetActive(false);
      Propaganda5.SetActive(false);
      Propaganda6.SetActive(false);
      Propaganda7.SetActive(false);
      Propaganda8.SetActive(false);
      Propaganda9.SetActive(false);
      Propaganda10.SetActive(false);
      Propaganda11.SetActive(false);
      Propaganda12.SetActive(false);
      Propaganda13.SetActive(false);
      Propaganda14.SetActive(false);
      Propaganda15.SetActive(false);
      Propaganda16.SetActive(false);
      Propaganda17.SetActive(false);
      Propaganda18.SetActive(false);
      Propaganda19.SetActive(false);
      Propaganda20.SetActive(true);
    }


    else{
      // Any value not matched above falls through to this branch. The result is the same as a draw
      // of 20, with Propaganda20 alone active.
      Propaganda1.SetActive(false);
      Propaganda2.SetActive(false);
      Propaganda3.SetActive(false);
      Propaganda4.SetActive(false);
      Propaganda5.SetActive(false);
      Propaganda6.SetActive(false);
      Propaganda7.SetActive(false);
      Propaganda8.SetActive(false);
      Propaganda9.SetActive(false);
      Propaganda10.SetActive(false);
      Propaganda11.SetActive(false);
      Propaganda12.SetActive(false);
      Propaganda13.SetActive(false);
      Propaganda14.SetActive(false);
      Propaganda15.SetActive(false);
      Propaganda16.SetActive(false);
      Propaganda17.SetActive(false);
      Propaganda18.SetActive(false);
      Propaganda19.SetActive(false);
      Propaganda20.SetActive(true);
    }

  }


  /// <summary>
  /// Update is empty, so the object chosen in Start stays as set for the life of this component
  /// unless other code changes it.
  /// </summary>
  void Update () {

  }
}
