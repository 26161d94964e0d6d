-- Stand-in for SQL Server: what PostgreSQL needs to take the code's T-SQL as SQL Server does.
-- Run by a superuser on a new database, before the schema.

-- SQL Server compares text without case: text columns are citext, and a citext compared with a
-- text parameter stays case-insensitive.
create extension if not exists citext;

create function tsql_citext_eq_text(citext, text) returns boolean language sql immutable as 'select $1 = $2::citext';
create function tsql_citext_ne_text(citext, text) returns boolean language sql immutable as 'select $1 <> $2::citext';
create operator = (leftarg = citext, rightarg = text, function = tsql_citext_eq_text, negator = <>);
create operator <> (leftarg = citext, rightarg = text, function = tsql_citext_ne_text, negator = =);

-- A bit column compared with 1 or 0.
create function tsql_bool_eq_int(boolean, integer) returns boolean language sql immutable as 'select $1 = ($2 <> 0)';
create function tsql_bool_ne_int(boolean, integer) returns boolean language sql immutable as 'select $1 <> ($2 <> 0)';
create operator = (leftarg = boolean, rightarg = integer, function = tsql_bool_eq_int, negator = <>);
create operator <> (leftarg = boolean, rightarg = integer, function = tsql_bool_ne_int, negator = =);

-- A bit column set to 1 or 0.
update pg_cast set castcontext = 'a' where castsource = 'integer'::regtype and casttarget = 'boolean'::regtype;

-- Text joined with +; the result compares without case, as its parts do.
create function tsql_text_concat(text, text) returns citext language sql immutable as 'select ($1 || $2)::citext';
create operator + (leftarg = text, rightarg = text, function = tsql_text_concat);

