using System;
using System.Linq;
using Alvivik.Ixrera.Gre.External.Messaging;
using GreClient.Rules;

public class AssignDamageRequestHandler : BaseUserRequestHandler<AssignDamageRequest>
{
    public AssignDamageRequestHandler(AssignDamageRequest request) : base(request)
    {
    }

    /// <summary>
    /// Each attacker gives every creature in order its minimum (lethal) damage while damage is
    /// left, then what is left to the creatures in order, each up to its maximum.
    /// </summary>
    public override void HandleRequest()
    {
        _request.SubmitAssignments(_request.DamageAssigners.Select(Assign));
    }

    private static DamageAssigner Assign(DamageAssigner assigner)
    {
        DamageAssigner answer = assigner.Clone();
        uint left = assigner.TotalDamage;
        foreach (DamageAssignment assignment in answer.Assignments)
        {
            assignment.AssignedDamage = Math.Min(assignment.MinDamage, left);
            left -= assignment.AssignedDamage;
        }
        foreach (DamageAssignment assignment in answer.Assignments)
        {
            uint more = Math.Min(assignment.MaxDamage - assignment.AssignedDamage, left);
            assignment.AssignedDamage += more;
            left -= more;
        }
        return answer;
    }
}
