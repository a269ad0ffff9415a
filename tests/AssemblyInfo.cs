// The agent, the app, the cookie store and the default crash handler are the process's: test classes run one at a time.
[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]
