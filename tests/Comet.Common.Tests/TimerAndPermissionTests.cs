/*
 * Checks the timer, disposal and clock helpers and the permission types. SystemTimer hands each
 * subscriber a handle whose disposal stops its calls; the test waits for a real tick, disposes the
 * handle, then compares call counts across a delay. The permission tests treat PermissionSet as a
 * bundle of per-module flag enums that combine with bitwise operators and can be filled from
 * claims. They also check the preset roles against every named flag of each module.
 */
using System.Security.Claims;
using Comet.Common.Constants;
using Comet.Common.Helpers;
using Comet.Common.Permissions;
using Xunit;

namespace Comet.Common.Tests;

public class TimerAndPermissionTests
{
    [Fact]
    public async Task SystemTimer_CallsSubscribersUntilTheirHandleIsDisposed()
    {
        // The period is short, but the first tick waits for the next whole minute, so this test
        // can take up to about a minute.
        var timer = new SystemTimer(TimeSpan.FromMilliseconds(100));
        var ticked = new TaskCompletionSource();
        var calls = 0;
        Func<Task> callback = () =>
        {
            // Interlocked here and Volatile below are used because the callback may run on another
            // thread while the test reads the count.
            Interlocked.Increment(ref calls);
            ticked.TrySetResult();
            return Task.CompletedTask;
        };

        var subscription = timer.Subscribe(callback);
        // Subscribing the same delegate again while its first subscription is active throws.
        Assert.Throws<InvalidOperationException>(() => timer.Subscribe(callback));

        // The first tick comes at the next whole minute.
        await ticked.Task.WaitAsync(TimeSpan.FromSeconds(65));
        subscription.Dispose();
        // The first delay lets a tick already under way finish before the count is taken; the
        // second delay checks that no new calls arrive.
        await Task.Delay(300);
        var callsAfterDispose = Volatile.Read(ref calls);
        await Task.Delay(500);
        Assert.Equal(callsAfterDispose, Volatile.Read(ref calls));

        // Once unsubscribed, the same callback may subscribe again.
        timer.Subscribe(callback).Dispose();
    }

    [Fact]
    public void DisposerAndClock()
    {
        var disposed = 0;
        // Disposer runs its action on Dispose, and the generic form passes its stored value, here
        // 10. The count therefore ends at 1 + 10 = 11, because Empty adds nothing.
        using (new Disposer(() => disposed++))
        {
        }

        using (new Disposer<int>(n => disposed += n, 10))
        {
        }

        Disposer.Empty.Dispose();
        Assert.Equal(11, disposed);

        ISystemClock clock = new SystemClock();
        Assert.InRange(clock.UtcNow, DateTimeOffset.UtcNow.AddSeconds(-5), DateTimeOffset.UtcNow.AddSeconds(5));
        // ToLocalTime converts to the same offset that the clock's local time carries.
        Assert.Equal(clock.Now.Offset, clock.ToLocalTime(DateTimeOffset.UtcNow).Offset);
    }

    [Fact]
    public void Permissions_CombineAndCheckAcrossModules()
    {
        // A module enum converts implicitly to PermissionSet, and | merges sets across modules.
        PermissionSet auditor = AssuredPermissions.Audit | AssuredPermissions.Review;
        var set = auditor | InvestigatePermissions.Safety;

        Assert.True(set.HasAll(AssuredPermissions.Audit));
        // HasAll needs every flag, and Approval is absent from the set, so the check fails.
        Assert.False(set.HasAll(auditor | AssuredPermissions.Approval));
        Assert.True(set.HasAny(InvestigatePermissions.Safety | InvestigatePermissions.Quality));
        Assert.False(set.HasAny(ExpertExtensionPermissions.Admin));
        Assert.Equal(InvestigatePermissions.Safety, (set & InvestigatePermissions.Safety).Investigate);
        // XOR with Audit removes that flag, leaving Review.
        Assert.Equal(AssuredPermissions.Review, (set ^ AssuredPermissions.Audit).Assured);
        // The complement flips every bit of each module, so the ActionTracker part, which was
        // empty, becomes the complement of None.
        Assert.Equal(~ActionTrackerPermissions.None, (~set).ActionTracker);
        // Aggregate ORs the sets together, which matches the set built by hand above.
        Assert.Equal(set, PermissionSet.Aggregate(new PermissionSet[] { AssuredPermissions.Audit, AssuredPermissions.Review, InvestigatePermissions.Safety }));
    }

    [Fact]
    public void Permissions_EmptyAndNoneEdges()
    {
        Assert.Equal(PermissionSet.None, PermissionSet.Aggregate(Array.Empty<PermissionSet>()));
        // HasAny with an empty set is false even for All, while HasAll with an empty set is true
        // because nothing is required.
        Assert.False(PermissionSet.All.HasAny(PermissionSet.None));
        Assert.True(PermissionSet.None.HasAll(PermissionSet.None));
        Assert.True(PermissionSet.All.HasAll(PermissionConstants.SystemAdminPermissions));
    }

    [Fact]
    public void Permissions_FromClaimsOrTheFlagsOfEachModule()
    {
        var principal = new ClaimsPrincipal(new ClaimsIdentity(new[]
        {
            new Claim(ApplicationClaimConstants.InvestigatePermission, ((int)InvestigatePermissions.Safety).ToString()),
            new Claim(ApplicationClaimConstants.InvestigatePermission, ((int)InvestigatePermissions.Write).ToString()),
            new Claim(ApplicationClaimConstants.AssuredPermission, ((int)AssuredPermissions.Audit).ToString()),
            new Claim(ApplicationClaimConstants.ActionTrackerPermission, ((int)ActionTrackerPermissions.Write).ToString()),
            new Claim(ApplicationClaimConstants.IncidentManagementPermission, ((int)IncidentManagementPermissions.Access).ToString()),
            new Claim(ApplicationClaimConstants.ExpertExtensionPermission, ((int)ExpertExtensionPermissions.Admin).ToString()),
            new Claim(ApplicationClaimConstants.FullName, "Ann Smith")
        }));

        // Claims of the same type are ORed together, and each claim value is the int of a flag.
        // Claims that carry no permission, such as the name claim, are ignored.
        Assert.Equal(new PermissionSet
        {
            Investigate = InvestigatePermissions.Safety | InvestigatePermissions.Write,
            Assured = AssuredPermissions.Audit,
            ActionTracker = ActionTrackerPermissions.Write,
            IncidentManagement = IncidentManagementPermissions.Access,
            ExpertExtensions = ExpertExtensionPermissions.Admin
        }, principal.ToPermissionSet());
        // A principal with no claims gives None.
        Assert.Equal(PermissionSet.None, new ClaimsPrincipal(new ClaimsIdentity()).ToPermissionSet());
    }

    /// <summary>
    /// ORs every defined value of the enum into the mask of all named flags. The OR goes through
    /// int, so it suits enums backed by int.
    /// </summary>
    private static TEnum AllNamed<TEnum>() where TEnum : struct, Enum =>
        (TEnum)(object)Enum.GetValues<TEnum>().Aggregate(0, (all, flag) => all | Convert.ToInt32(flag));

    [Fact]
    public void PresetRoles_SystemAdminHoldsEveryNamedFlag()
    {
        var systemAdmin = PermissionConstants.SystemAdminPermissions;

        // SystemAdminPermissions must equal exactly the named flags of every module, no more and
        // no fewer.
        Assert.Equal(new PermissionSet
        {
            Investigate = AllNamed<InvestigatePermissions>(),
            Assured = AllNamed<AssuredPermissions>(),
            ActionTracker = AllNamed<ActionTrackerPermissions>(),
            IncidentManagement = AllNamed<IncidentManagementPermissions>(),
            ExpertExtensions = AllNamed<ExpertExtensionPermissions>()
        }, systemAdmin);
        Assert.True(systemAdmin.HasAll(InvestigatePermissions.Approval));
        Assert.True(systemAdmin.HasAll(PermissionConstants.AdminPermissions));
        Assert.True(systemAdmin.HasAll(PermissionConstants.UserAdminPermissions));
    }
}
