using Xunit;

// The engine stand-in and the game keep their state in statics (one scene, one frame loop, the
// Globals singleton), as a Unity player does: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
