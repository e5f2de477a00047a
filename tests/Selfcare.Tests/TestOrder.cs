using Xunit;

// The app keeps process-wide state (the base-URL setting, Globals, SimpleIoc, the device and the JVM stand-ins),
// so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
