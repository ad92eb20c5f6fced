// Stand-in for the game's web server: starts it with the command-line arguments
// (for example --urls http://127.0.0.1:5080) and runs until stopped.
GameServerHost.Create(args).Run();
