-- SQL Server compatibility for PostgreSQL: schema dbo, the T-SQL functions and operators the client's SQL uses,
-- and sys_names (the mixed-case spelling of every name in db/, used by stubs/SqlServer to restore result column names).
CREATE EXTENSION IF NOT EXISTS citext SCHEMA public;
CREATE SCHEMA IF NOT EXISTS dbo;
SET search_path = dbo, public;

CREATE OR REPLACE FUNCTION dbo.isnull(anycompatible, anycompatible) RETURNS anycompatible
    LANGUAGE sql IMMUTABLE AS 'SELECT COALESCE($1, $2)';
CREATE OR REPLACE FUNCTION dbo.getdate() RETURNS timestamp
    LANGUAGE sql STABLE AS 'SELECT LOCALTIMESTAMP(3)::timestamp';
-- LEN ignores trailing blanks
CREATE OR REPLACE FUNCTION dbo.len(text) RETURNS int
    LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim($1))';
-- string + string (the result compares without case, like the columns)
CREATE OR REPLACE FUNCTION dbo.text_plus(text, text) RETURNS citext
    LANGUAGE sql IMMUTABLE AS 'SELECT ($1 || $2)::citext';
DROP OPERATOR IF EXISTS dbo.+ (text, text);
CREATE OPERATOR dbo.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = dbo.text_plus);
-- CONVERT(CHAR(n), x, style) as rewritten by stubs/SqlServer
CREATE OR REPLACE FUNCTION dbo.convert_str(timestamp, int, int) RETURNS text
    LANGUAGE sql IMMUTABLE AS $$
    SELECT left(to_char($1, CASE $3 WHEN 23 THEN 'YYYY-MM-DD' WHEN 111 THEN 'YYYY/MM/DD' WHEN 112 THEN 'YYYYMMDD'
        WHEN 108 THEN 'HH24:MI:SS' WHEN 121 THEN 'YYYY-MM-DD HH24:MI:SS.MS' ELSE 'YYYY-MM-DD HH24:MI:SS' END), $2) $$;
CREATE OR REPLACE FUNCTION dbo.convert_str(text, int, int) RETURNS text
    LANGUAGE sql IMMUTABLE AS 'SELECT left($1, $2)';

CREATE TABLE IF NOT EXISTS dbo.sys_names (name text PRIMARY KEY);
