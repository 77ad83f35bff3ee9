-- Tables of the lookups in MELTEBEX (GJ_DB.fl, fl2, dqw; GJ_Helper.sc3, sc5). Names are stored as GJ_Helper.se encodes them.
CREATE TABLE IF NOT EXISTS category (id INTEGER PRIMARY KEY, code TEXT NOT NULL UNIQUE, parent TEXT NOT NULL DEFAULT '0', name TEXT NOT NULL);
CREATE TABLE IF NOT EXISTS xx_category (code TEXT PRIMARY KEY, name TEXT NOT NULL);
