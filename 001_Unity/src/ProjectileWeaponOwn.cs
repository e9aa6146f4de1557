/*
 * Plays shellFeedback once when the weapon stops after being used. The flag is set on use and
 * cleared on stop, so a stop without a preceding use plays nothing.
 */
using MoreMountains.Feedbacks;
using MoreMountains.TopDownEngine;

public class ProjectileWeaponOwn : ProjectileWeapon
{


    public MMF_Player shellFeedback;
    private bool shouldPlayShellFeedbackOnStop = false;
    public override void CaseWeaponUse()
    {
        shouldPlayShellFeedbackOnStop = true;
        base.CaseWeaponUse();
    }
    public override void CaseWeaponStop()
    {
        if(shouldPlayShellFeedbackOnStop){
            shellFeedback?.PlayFeedbacks();
            shouldPlayShellFeedbackOnStop = false;
        }
        base.CaseWeaponStop();
    }
}
