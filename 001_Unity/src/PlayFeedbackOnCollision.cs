/*
 * Plays a feedback on hard impacts. EnemyObject enables this component only while its enemy is in
 * physics mode.
 */
using MoreMountains.Feedbacks;
using UnityEngine;

[RequireComponent(typeof(MMF_Player))] public class PlayFeedbackOnCollision
    : MonoBehaviour {

[SerializeField] private MMF_Player feedbackOnCollision;
[SerializeField] private float relativeVelocityLowerLimit = 10;

private void OnCollisionEnter(Collision collision) {
  // The test is strictly greater, so a relative speed of exactly 10 does not trigger it.
  if (collision.relativeVelocity.magnitude > relativeVelocityLowerLimit) {
    Debug.Log("BALLDROID: OnCollisionEnter");
    feedbackOnCollision.PlayFeedbacks();
  }
}
}
