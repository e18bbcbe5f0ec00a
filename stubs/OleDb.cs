// Stand-in for the Jet OLE DB provider, which Linux lacks: DBConn's OleDb types are SQLite's.
global using OleDbConnection = Mono.Data.Sqlite.SqliteConnection;
global using OleDbCommand = Mono.Data.Sqlite.SqliteCommand;
global using OleDbDataReader = Mono.Data.Sqlite.SqliteDataReader;
global using OleDbDataAdapter = Mono.Data.Sqlite.SqliteDataAdapter;
