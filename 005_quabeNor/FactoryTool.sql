-- Schema of the local database (FactoryTool.mdb): quaviVia.Database.Database runs it at every open.
-- settings: one row a key (DbLocalSettings member names, label keys with their labels-per-line count), values as text.
CREATE TABLE IF NOT EXISTS settings (
    settings_key   TEXT NOT NULL PRIMARY KEY,
    settings_value TEXT
);
