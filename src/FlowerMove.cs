/*
 * Moves this object among nine destination points chosen at random, with a short pause before each
 * leg. Update runs a small cycle on shared fields: when movetime is 0 and move is true, it picks a
 * target index and starts a 0.1-second countdown in movenum. When the countdown ends, it moves
 * toward the target. Landing on any destination sets movetime back to 0, which triggers a new
 * pick.
 */
using UnityEngine;

public class FlowerMove : MonoBehaviour
{
	public Transform[] destination;

	public Transform _mytransform;
	/// <summary>
	/// The initializer sets only speed; _switching and movetime start at 0. Speed is in units per
	/// second, so at 5 and 60 frames per second each step is about 0.083 units.
	/// </summary>
	public float _switching, movetime,speed = 5f;
	public bool move;
	/// <summary>
	/// Countdown in seconds for the pause after each pick; it is reset to 0.1 when it drops below
	/// zero.
	/// </summary>
	public float movenum;

	// Use this for initialization
	void Start ()
	{
		movenum = 0.1f;
		_mytransform = this.transform;
		movetime = 0f;
		move = true;
	}

	void Update()
	{

		// A pick happens only when both flags allow it. Setting move to false here starts the
		// pause, so the object stands still for about 0.1 seconds before moving.
		if (movetime == 0f && move) {
			// The int overload of Random.Range excludes its upper bound, so this yields 0 to 8.
			_switching = Random.Range (0, 9);
			movetime = 1f;
			move = false;
		}
		if (!move) {
			movenum -= Time.deltaTime;
		}
		if (movenum < 0f) {
			move = true;
			movenum = 0.1f;
		}
		if (move) {

			// Matching any of the nine points resets movetime, not only the chosen target. The
			// array must hold at least nine entries. The check runs before this frame's step, so
			// an arrival is noticed on the next frame.
			if (_mytransform.position == destination [0].position)
				movetime = 0f;
			if (_mytransform.position == destination [1].position)
				movetime = 0f;
			if (_mytransform.position == destination [2].position)
				movetime = 0f;
			if (_mytransform.position == destination [3].position)
				movetime = 0f;
			if (_mytransform.position == destination [4].position)
				movetime = 0f;
			if (_mytransform.position == destination [5].position)
				movetime = 0f;
			if (_mytransform.position == destination [6].position)
				movetime = 0f;
			if (_mytransform.position == destination [7].position)
				movetime = 0f;
			if (_mytransform.position == destination [8].position)
				movetime = 0f;

			// MoveTowards never overshoots its target, so the position eventually equals the
			// destination exactly and the equality checks above can match.
			if (_switching == 0f) {
				_mytransform.position = Vector3.MoveTowards (_mytransform.position, destination [0].position, speed * Time.deltaTime);

			}

			if (_switching == 1f) {
				_mytransform.position = Vector3.MoveTowards (_mytransform.position, destination [1].position, speed * Time.deltaTime);
			}

			if (_switching == 2f) {
				_mytransform.position = Vector3.MoveTowards (_mytransform.position, destination [2].position, speed * Time.deltaTime);

			}

			if (_switching == 3f) {
				_mytransform.position = Vector3.MoveTowards (_mytransform.position, destination [3].position, speed * Time.deltaTime);

			}

			if (_switching == 4f) {
				_mytransform.position = Vector3.MoveTowards (_mytransform.position, destination [4].position, speed * Time.deltaTime);

			}
			if (_switching == 5f) {
				_mytransform.position = Vector3.MoveTowards (_mytransform.position, destination [5].position, speed * Time.deltaTime);

			}
			if (_switching == 6f) {
				_mytransform.position = Vector3.MoveTowards (_mytransform.position, destination [6].position, speed * Time.deltaTime);

			}
			if (_switching == 7f) {
				_mytransform.position = Vector3.MoveTowards (_mytransform.position, destination [7].position, speed * Time.deltaTime);

			}
			if (_switching == 8f) {
				_mytransform.position = Vector3.MoveTowards (_mytransform.position, destination [8].position, speed * Time.deltaTime);

			}
		}

	}
}
