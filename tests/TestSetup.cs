using Xunit;

// Mono's WinForms drives one X11 connection, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
