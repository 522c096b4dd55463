// SQL Server stand-in: creates the PostgreSQL database for a SQL Server database name on first use, and the
// helpers the translated T-SQL calls (tsql_* functions, '+' joining strings, bit compared with 0/1, date + days).
using Npgsql;

namespace TdsServer;

static class PgSetup
{
    static readonly object Lock = new();
    static readonly HashSet<string> Ready = new();

    public static string DbName(string catalog) => string.IsNullOrWhiteSpace(catalog) ? "master" : catalog.Trim().ToLowerInvariant();

    public static bool Exists(string db)
    {
        using var c = new NpgsqlConnection(Program.PgBase + ";Database=postgres");
        c.Open();
        using var q = new NpgsqlCommand("select 1 from pg_database where datname = @n", c);
        q.Parameters.AddWithValue("n", db);
        return q.ExecuteScalar() != null;
    }

    /// <summary>Opens a session on the database, creating and preparing it when needed.</summary>
    public static NpgsqlConnection Open(string db)
    {
        // A database that does not exist yet is created on the first Open for its name, whereas
        // SQL Server refuses a login that names a missing database.
        lock (Lock)
        {
            if (!Ready.Contains(db))
            {
                using (var c = new NpgsqlConnection(Program.PgBase + ";Database=postgres"))
                {
                    c.Open();
                    using var q = new NpgsqlCommand("select 1 from pg_database where datname = @n", c);
                    q.Parameters.AddWithValue("n", db);
                    if (q.ExecuteScalar() == null)
                    {
                        Program.Log("creating database " + db);
                        using var cr = new NpgsqlCommand($"create database {Translator.Quote(db)} template template0 encoding 'UTF8'", c);
                        cr.ExecuteNonQuery();
                    }
                }
                using (var c = new NpgsqlConnection(Program.PgBase + ";Database=" + db))
                {
                    c.Open();
                    try
                    {
                        using var cmd = new NpgsqlCommand(Script, c);
                        cmd.ExecuteNonQuery();
                    }
                    catch (PostgresException e) { Program.Log($"setup of database {db} failed: {e.MessageText} ({e.Position})"); }
                    c.ReloadTypes();
                }
                Ready.Add(db);
            }
        }
        var conn = new NpgsqlConnection(Program.PgBase + ";Database=" + db);
        conn.Open();
        // With DMY, an ambiguous string such as '03/04/2020' reads as 3 April, whereas SQL Server
        // with its default us_english language reads the month first.
        using (var s = new NpgsqlCommand("set datestyle = 'ISO, DMY'; set intervalstyle = 'postgres'; set search_path = public, pg_catalog", conn)) s.ExecuteNonQuery();
        return conn;
    }

    /// <summary>
    /// Several helpers do less than their SQL Server counterparts. tsql_isnumeric gives 0 for '$',
    /// '.' or '-' alone, which ISNUMERIC counts as numeric. tsql_tostr writes a float as plain
    /// digits with up to six decimals, where CONVERT style 0 keeps six significant digits and
    /// switches to e notation. tsql_object_id and sys.objects know only tables and views.
    /// tsql_col_length gives -1 for every variable-length column rather than its declared length.
    /// tsql_patindex matches with ILIKE, so [ ] classes are not wildcards. tsql_format ignores its
    /// format argument.
    /// </summary>
    const string Script = """
set check_function_bodies = off;
create extension if not exists citext;
create extension if not exists pgcrypto;

create or replace function tsql_concat(text, text) returns text language sql immutable strict as 'select $1 || $2';
do $$ begin create operator + (leftarg = text, rightarg = text, function = tsql_concat); exception when duplicate_function then null; end $$;

create or replace function tsql_addays(timestamp, integer) returns timestamp language sql immutable as $$select $1 + $2 * interval '1 day'$$;
create or replace function tsql_subdays(timestamp, integer) returns timestamp language sql immutable as $$select $1 - $2 * interval '1 day'$$;
create or replace function tsql_addaysn(timestamp, numeric) returns timestamp language sql immutable as $$select $1 + $2 * interval '1 day'$$;
create or replace function tsql_subdaysn(timestamp, numeric) returns timestamp language sql immutable as $$select $1 - $2 * interval '1 day'$$;
do $$ begin create operator + (leftarg = timestamp, rightarg = integer, function = tsql_addays); exception when duplicate_function then null; end $$;
do $$ begin create operator - (leftarg = timestamp, rightarg = integer, function = tsql_subdays); exception when duplicate_function then null; end $$;
do $$ begin create operator + (leftarg = timestamp, rightarg = numeric, function = tsql_addaysn); exception when duplicate_function then null; end $$;
do $$ begin create operator - (leftarg = timestamp, rightarg = numeric, function = tsql_subdaysn); exception when duplicate_function then null; end $$;

create or replace function tsql_booleq(boolean, integer) returns boolean language sql immutable as 'select $1 = ($2 <> 0)';
create or replace function tsql_boolne(boolean, integer) returns boolean language sql immutable as 'select $1 <> ($2 <> 0)';
create or replace function tsql_intbooleq(integer, boolean) returns boolean language sql immutable as 'select ($1 <> 0) = $2';
create or replace function tsql_intboolne(integer, boolean) returns boolean language sql immutable as 'select ($1 <> 0) <> $2';
do $$ begin create operator = (leftarg = boolean, rightarg = integer, function = tsql_booleq, commutator = =, negator = <>); exception when duplicate_function then null; end $$;
do $$ begin create operator <> (leftarg = boolean, rightarg = integer, function = tsql_boolne, commutator = <>, negator = =); exception when duplicate_function then null; end $$;
do $$ begin create operator = (leftarg = integer, rightarg = boolean, function = tsql_intbooleq, commutator = =, negator = <>); exception when duplicate_function then null; end $$;
do $$ begin create operator <> (leftarg = integer, rightarg = boolean, function = tsql_intboolne, commutator = <>, negator = =); exception when duplicate_function then null; end $$;
update pg_cast set castcontext = 'a' where castsource = 'integer'::regtype and casttarget = 'boolean'::regtype;
update pg_cast set castcontext = 'a' where castsource = 'boolean'::regtype and casttarget = 'integer'::regtype;

create or replace function tsql_isnull(anycompatible, anycompatible) returns anycompatible language sql immutable as 'select coalesce($1, $2)';
create or replace function tsql_isnull(boolean, integer) returns boolean language sql immutable as 'select coalesce($1, $2 <> 0)';
create or replace function tsql_isnull(integer, text) returns integer language sql immutable as $$select coalesce($1, case when trim($2) = '' then 0 else trunc($2::numeric)::int end)$$;
create or replace function tsql_isnull(bigint, text) returns bigint language sql immutable as $$select coalesce($1, case when trim($2) = '' then 0 else trunc($2::numeric)::bigint end)$$;
create or replace function tsql_isnull(numeric, text) returns numeric language sql immutable as $$select coalesce($1, case when trim($2) = '' then 0 else $2::numeric end)$$;
create or replace function tsql_isnull(double precision, text) returns double precision language sql immutable as $$select coalesce($1, case when trim($2) = '' then 0 else $2::float8 end)$$;
-- isnull(text, number) keeps the text type, as SQL Server does (isnull(NULL, x) is translated to x)
create or replace function tsql_isnull(text, integer) returns text language sql immutable as 'select coalesce($1, $2::text)';
create or replace function tsql_isnull(text, numeric) returns text language sql immutable as 'select coalesce($1, $2::text)';
create or replace function tsql_isnull(text, text) returns text language sql immutable as 'select coalesce($1, $2)';
create or replace function tsql_isnull(citext, text) returns citext language sql immutable as 'select coalesce($1, $2::citext)';
create or replace function tsql_isnull(timestamp, text) returns timestamp language sql immutable as 'select coalesce($1, $2::timestamp)';

-- strings assigned to number, date and bit columns (and CAST) convert as in SQL Server: '' is 0, 1900-01-01, false
create or replace function tsql_txt2num(text) returns numeric language sql immutable strict as
  $$select case when trim($1) operator(pg_catalog.=) '' then 0 else numeric_in(textout(trim($1)), 0, -1) end$$;
create or replace function tsql_txt2int2(text) returns smallint language sql immutable strict as 'select trunc(tsql_txt2num($1))::smallint';
create or replace function tsql_txt2int4(text) returns integer language sql immutable strict as 'select trunc(tsql_txt2num($1))::integer';
create or replace function tsql_txt2int8(text) returns bigint language sql immutable strict as 'select trunc(tsql_txt2num($1))::bigint';
create or replace function tsql_txt2float8(text) returns double precision language sql immutable strict as 'select tsql_txt2num($1)::float8';
create or replace function tsql_txt2float4(text) returns real language sql immutable strict as 'select tsql_txt2num($1)::float4';
create or replace function tsql_txt2ts(text) returns timestamp language sql stable strict as
  $$select case when trim($1) operator(pg_catalog.=) '' then timestamp '1900-01-01' else timestamp_in(textout(trim($1)), 0, -1) end$$;
create or replace function tsql_txt2date(text) returns date language sql stable strict as 'select tsql_txt2ts($1)::date';
create or replace function tsql_txt2bool(text) returns boolean language sql immutable strict as
  $$select case when trim($1) operator(pg_catalog.=) '' then false else boolin(textout(trim($1))) end$$;
do $$ begin create cast (text as smallint) with function tsql_txt2int2(text) as assignment; exception when duplicate_object then null; end $$;
do $$ begin create cast (text as integer) with function tsql_txt2int4(text) as assignment; exception when duplicate_object then null; end $$;
do $$ begin create cast (text as bigint) with function tsql_txt2int8(text) as assignment; exception when duplicate_object then null; end $$;
do $$ begin create cast (text as numeric) with function tsql_txt2num(text) as assignment; exception when duplicate_object then null; end $$;
do $$ begin create cast (text as double precision) with function tsql_txt2float8(text) as assignment; exception when duplicate_object then null; end $$;
do $$ begin create cast (text as real) with function tsql_txt2float4(text) as assignment; exception when duplicate_object then null; end $$;
do $$ begin create cast (text as timestamp) with function tsql_txt2ts(text) as assignment; exception when duplicate_object then null; end $$;
do $$ begin create cast (text as date) with function tsql_txt2date(text) as assignment; exception when duplicate_object then null; end $$;
do $$ begin create cast (text as boolean) with function tsql_txt2bool(text) as assignment; exception when duplicate_object then null; end $$;
do $$ begin create cast (citext as smallint) with function tsql_txt2int2(text) as assignment; exception when duplicate_object then null; end $$;
do $$ begin create cast (citext as integer) with function tsql_txt2int4(text) as assignment; exception when duplicate_object then null; end $$;
do $$ begin create cast (citext as bigint) with function tsql_txt2int8(text) as assignment; exception when duplicate_object then null; end $$;
do $$ begin create cast (citext as numeric) with function tsql_txt2num(text) as assignment; exception when duplicate_object then null; end $$;
do $$ begin create cast (citext as double precision) with function tsql_txt2float8(text) as assignment; exception when duplicate_object then null; end $$;
do $$ begin create cast (citext as timestamp) with function tsql_txt2ts(text) as assignment; exception when duplicate_object then null; end $$;
do $$ begin create cast (citext as date) with function tsql_txt2date(text) as assignment; exception when duplicate_object then null; end $$;
do $$ begin create cast (citext as boolean) with function tsql_txt2bool(text) as assignment; exception when duplicate_object then null; end $$;

-- a date compared with a string converts the string ('' is 1900-01-01)
create or replace function tsql_tseqs(timestamp, text) returns boolean language sql stable as 'select $1 operator(pg_catalog.=) tsql_txt2ts($2)';
create or replace function tsql_tsnes(timestamp, text) returns boolean language sql stable as 'select $1 operator(pg_catalog.<>) tsql_txt2ts($2)';
create or replace function tsql_tslts(timestamp, text) returns boolean language sql stable as 'select $1 operator(pg_catalog.<) tsql_txt2ts($2)';
create or replace function tsql_tsgts(timestamp, text) returns boolean language sql stable as 'select $1 operator(pg_catalog.>) tsql_txt2ts($2)';
create or replace function tsql_tsles(timestamp, text) returns boolean language sql stable as 'select $1 operator(pg_catalog.<=) tsql_txt2ts($2)';
create or replace function tsql_tsges(timestamp, text) returns boolean language sql stable as 'select $1 operator(pg_catalog.>=) tsql_txt2ts($2)';
do $$ begin create operator = (leftarg = timestamp, rightarg = text, function = tsql_tseqs, negator = <>); exception when duplicate_function then null; end $$;
do $$ begin create operator <> (leftarg = timestamp, rightarg = text, function = tsql_tsnes, negator = =); exception when duplicate_function then null; end $$;
do $$ begin create operator < (leftarg = timestamp, rightarg = text, function = tsql_tslts, negator = >=); exception when duplicate_function then null; end $$;
do $$ begin create operator > (leftarg = timestamp, rightarg = text, function = tsql_tsgts, negator = <=); exception when duplicate_function then null; end $$;
do $$ begin create operator <= (leftarg = timestamp, rightarg = text, function = tsql_tsles, negator = >); exception when duplicate_function then null; end $$;
do $$ begin create operator >= (leftarg = timestamp, rightarg = text, function = tsql_tsges, negator = <); exception when duplicate_function then null; end $$;
create or replace function tsql_steqts(text, timestamp) returns boolean language sql stable as 'select tsql_txt2ts($1) operator(pg_catalog.=) $2';
create or replace function tsql_snets(text, timestamp) returns boolean language sql stable as 'select tsql_txt2ts($1) operator(pg_catalog.<>) $2';
do $$ begin create operator = (leftarg = text, rightarg = timestamp, function = tsql_steqts, negator = <>); exception when duplicate_function then null; end $$;
do $$ begin create operator <> (leftarg = text, rightarg = timestamp, function = tsql_snets, negator = =); exception when duplicate_function then null; end $$;

-- text equality as under SQL Server's default collation: case and trailing spaces ignored (sessions search
-- public before pg_catalog, so these win over the built-in text operators; citext's own = and <> are pointed here)
create or replace function tsql_texteq(text, text) returns boolean language sql immutable as 'select lower(rtrim($1)) operator(pg_catalog.=) lower(rtrim($2))';
create or replace function tsql_textne(text, text) returns boolean language sql immutable as 'select lower(rtrim($1)) operator(pg_catalog.<>) lower(rtrim($2))';
do $$ begin create operator public.= (leftarg = text, rightarg = text, function = tsql_texteq, commutator = =, negator = <>, restrict = eqsel, join = eqjoinsel); exception when duplicate_function then null; end $$;
do $$ begin create operator public.<> (leftarg = text, rightarg = text, function = tsql_textne, commutator = <>, negator = =, restrict = neqsel, join = neqjoinsel); exception when duplicate_function then null; end $$;
create or replace function tsql_citexteq(citext, citext) returns boolean language sql immutable as 'select lower(rtrim($1::text)) operator(pg_catalog.=) lower(rtrim($2::text))';
create or replace function tsql_citextne(citext, citext) returns boolean language sql immutable as 'select lower(rtrim($1::text)) operator(pg_catalog.<>) lower(rtrim($2::text))';
update pg_operator set oprcode = 'tsql_citexteq'::regproc where oprname = '=' and oprleft = 'citext'::regtype and oprright = 'citext'::regtype;
update pg_operator set oprcode = 'tsql_citextne'::regproc where oprname = '<>' and oprleft = 'citext'::regtype and oprright = 'citext'::regtype;

-- LIKE with a pattern that is not a plain literal: the T-SQL pattern ([_], [%], [a-z], [^0-9]) as an anchored regular expression
create or replace function tsql_likere(text) returns text language plpgsql immutable strict as $$
declare r text := '^'; i int := 1; c text; j int;
begin
  while i <= length($1) loop
    c := substr($1, i, 1);
    if c = '%' then r := r || '.*';
    elsif c = '_' then r := r || '.';
    elsif c = '[' and strpos(substr($1, i + 1), ']') > 0 then
      j := strpos(substr($1, i + 1), ']');
      c := substr($1, i + 1, j - 1);
      if c operator(pg_catalog.=) '' then r := r || '\['; i := i + 1; continue; end if;
      r := r || '[' || replace(replace(c, '\', '\\'), '[', '\[') || ']';
      i := i + j;
    elsif strpos('\.^$|()[]{}*+?', c) > 0 then r := r || '\' || c;
    else r := r || c;
    end if;
    i := i + 1;
  end loop;
  return r || '$';
end $$;
create or replace function tsql_numre(numeric, text) returns boolean language sql immutable as 'select $1::text ~* $2';
create or replace function tsql_tsre(timestamp, text) returns boolean language sql immutable as 'select tsql_tostr($1, 0) ~* $2';
do $$ begin create operator ~* (leftarg = numeric, rightarg = text, function = tsql_numre); exception when duplicate_function then null; end $$;
do $$ begin create operator ~* (leftarg = timestamp, rightarg = text, function = tsql_tsre); exception when duplicate_function then null; end $$;

-- extended properties of the database (fn_listextendedproperty, sp_addextendedproperty)
create table if not exists tsql_extprops (name text primary key, value text);
create or replace function tsql_listextendedproperty() returns table (objtype text, objname text, name text, value text) language sql stable as
  'select null::text, null::text, name, value from tsql_extprops';

create or replace function tsql_trunc(numeric) returns numeric language sql immutable as 'select trunc($1)';
create or replace function tsql_trunc(double precision) returns numeric language sql immutable as 'select trunc($1)::numeric';
create or replace function tsql_trunc(integer) returns numeric language sql immutable as 'select $1::numeric';
create or replace function tsql_trunc(bigint) returns numeric language sql immutable as 'select $1::numeric';
create or replace function tsql_trunc(boolean) returns numeric language sql immutable as 'select case when $1 then 1 else 0 end::numeric';
create or replace function tsql_trunc(text) returns numeric language sql immutable as 'select trunc(nullif(trim($1), '''')::numeric)';
create or replace function tsql_trunc(timestamp) returns numeric language sql immutable as $$select ($1::date - date '1900-01-01')::numeric$$;

create or replace function tsql_datefmt(style integer) returns text language sql immutable as $$
select case style
  when 1 then 'MM/DD/YY' when 101 then 'MM/DD/YYYY' when 2 then 'YY.MM.DD' when 102 then 'YYYY.MM.DD'
  when 3 then 'DD/MM/YY' when 103 then 'DD/MM/YYYY' when 4 then 'DD.MM.YY' when 104 then 'DD.MM.YYYY'
  when 5 then 'DD-MM-YY' when 105 then 'DD-MM-YYYY' when 6 then 'DD Mon YY' when 106 then 'DD Mon YYYY'
  when 7 then 'Mon DD, YY' when 107 then 'Mon DD, YYYY' when 8 then 'HH24:MI:SS' when 108 then 'HH24:MI:SS' when 24 then 'HH24:MI:SS'
  when 10 then 'MM-DD-YY' when 110 then 'MM-DD-YYYY' when 11 then 'YY/MM/DD' when 111 then 'YYYY/MM/DD'
  when 12 then 'YYMMDD' when 112 then 'YYYYMMDD' when 14 then 'HH24:MI:SS:MS' when 114 then 'HH24:MI:SS:MS'
  when 20 then 'YYYY-MM-DD HH24:MI:SS' when 120 then 'YYYY-MM-DD HH24:MI:SS'
  when 21 then 'YYYY-MM-DD HH24:MI:SS.MS' when 121 then 'YYYY-MM-DD HH24:MI:SS.MS' when 25 then 'YYYY-MM-DD HH24:MI:SS.MS'
  when 23 then 'YYYY-MM-DD' when 126 then 'YYYY-MM-DD"T"HH24:MI:SS.MS' when 127 then 'YYYY-MM-DD"T"HH24:MI:SS.MS'
  else null end
$$;
create or replace function tsql_tostr(timestamp, integer) returns text language sql immutable as $$
select case when tsql_datefmt($2) is not null then to_char($1, tsql_datefmt($2))
  else to_char($1, 'Mon ') || lpad(to_char($1, 'FMDD'), 2) || to_char($1, ' YYYY ') || lpad(to_char($1, 'FMHH12'), 2) || to_char($1, ':MIAM') end
$$;
create or replace function tsql_tostr(date, integer) returns text language sql immutable as $$
select case when $2 = 0 then to_char($1, 'YYYY-MM-DD') else tsql_tostr($1::timestamp, $2) end
$$;
create or replace function tsql_tostr(time, integer) returns text language sql immutable as $$
select case when $2 in (0, 8, 108, 24) or tsql_datefmt($2) is null then $1::text else to_char(date '2000-01-01' + $1, tsql_datefmt($2)) end
$$;
create or replace function tsql_tostr(boolean, integer) returns text language sql immutable as $$select case when $1 then '1' when not $1 then '0' end$$;
create or replace function tsql_tostr(numeric, integer) returns text language sql immutable as $$select $1::text$$;
create or replace function tsql_tostr(integer, integer) returns text language sql immutable as $$select $1::text$$;
create or replace function tsql_tostr(bigint, integer) returns text language sql immutable as $$select $1::text$$;
create or replace function tsql_tostr(smallint, integer) returns text language sql immutable as $$select $1::text$$;
create or replace function tsql_tostr(double precision, integer) returns text language sql immutable as $$
select case when $1 = trunc($1) and abs($1) < 1e15 then trunc($1)::bigint::text
  else rtrim(rtrim(to_char(round($1::numeric, 6), 'FM99999999999999990.999999'), '0'), '.') end
$$;
create or replace function tsql_tostr(text, integer) returns text language sql immutable as $$select $1$$;
create or replace function tsql_tostr(uuid, integer) returns text language sql immutable as $$select upper($1::text)$$;
create or replace function tsql_tostr(bytea, integer) returns text language sql immutable as $$select convert_from($1, 'UTF8')$$;

create or replace function tsql_todate(text, integer) returns timestamp language plpgsql immutable as $$
begin
  if $1 is null then return null; end if;
  if $2 in (101, 1, 110, 10) then return to_timestamp($1, 'MM/DD/YYYY HH24:MI:SS')::timestamp; end if;
  return $1::timestamp;
end $$;

create or replace function tsql_replace(text, text, text) returns text language sql immutable as $$
select case when $2 operator(pg_catalog.=) '' then $1 else regexp_replace($1, regexp_replace($2, '([.^$|()\[\]{}*+?\\])', '\\\1', 'g'), replace($3, '\', '\\'), 'gi') end
$$;
create or replace function tsql_charindex(text, text, integer default 1) returns integer language sql immutable as $$
select case when $3 <= 1 then strpos(lower($2), lower($1))
  else coalesce(nullif(strpos(lower(substr($2, $3)), lower($1)), 0) + $3 - 1, 0) end
$$;
create or replace function tsql_patindex(text, text) returns integer language sql immutable as $$
select coalesce((select min(i) from generate_series(1, greatest(length($2), 1)) i where substr($2, i) ilike ltrim($1, '%')), 0)
$$;
create or replace function tsql_str(double precision, integer, integer) returns text language sql immutable as $$
select case when length(round($1::numeric, $3)::text) > $2 then repeat('*', $2) else lpad(round($1::numeric, $3)::text, $2) end
$$;
create or replace function tsql_isnumeric(text) returns integer language sql immutable as $$
select case when $1 ~ '^\s*[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?\s*$' then 1 else 0 end
$$;
create or replace function tsql_isdate(text) returns integer language plpgsql immutable as $$
begin perform $1::timestamp; return 1; exception when others then return 0; end $$;

create or replace function tsql_dateadd(text, double precision, timestamp) returns timestamp language sql immutable as $$
select case $1
  when 'year' then $3 + trunc($2)::int * interval '1 year'
  when 'quarter' then $3 + trunc($2)::int * interval '3 month'
  when 'month' then $3 + trunc($2)::int * interval '1 month'
  when 'week' then $3 + trunc($2)::int * interval '7 day'
  when 'hour' then $3 + trunc($2)::int * interval '1 hour'
  when 'minute' then $3 + trunc($2)::int * interval '1 minute'
  when 'second' then $3 + trunc($2)::int * interval '1 second'
  when 'millisecond' then $3 + trunc($2)::int * interval '1 millisecond'
  else $3 + trunc($2)::int * interval '1 day' end
$$;
create or replace function tsql_datediff(text, timestamp, timestamp) returns integer language sql immutable as $$
select (case $1
  when 'year' then extract(year from $3) - extract(year from $2)
  when 'quarter' then (extract(year from $3) - extract(year from $2)) * 4 + extract(quarter from $3) - extract(quarter from $2)
  when 'month' then (extract(year from $3) - extract(year from $2)) * 12 + extract(month from $3) - extract(month from $2)
  when 'week' then (($3::date - extract(dow from $3)::int) - ($2::date - extract(dow from $2)::int)) / 7
  when 'hour' then extract(epoch from date_trunc('hour', $3) - date_trunc('hour', $2)) / 3600
  when 'minute' then extract(epoch from date_trunc('minute', $3) - date_trunc('minute', $2)) / 60
  when 'second' then extract(epoch from date_trunc('second', $3) - date_trunc('second', $2))
  when 'millisecond' then extract(epoch from $3 - $2) * 1000
  else $3::date - $2::date end)::integer
$$;
drop function if exists tsql_datediff(text, integer, timestamp);
drop function if exists tsql_datediff(text, timestamp, integer);
drop function if exists tsql_dateadd(text, double precision, integer);
-- a date argument of dateadd/datediff: a number is days since 1900-01-01, a string converts
create or replace function tsql_asdate(timestamp) returns timestamp language sql immutable as 'select $1';
create or replace function tsql_asdate(integer) returns timestamp language sql immutable as $$select timestamp '1900-01-01' + $1 * interval '1 day'$$;
create or replace function tsql_asdate(numeric) returns timestamp language sql immutable as $$select timestamp '1900-01-01' + $1 * interval '1 day'$$;
create or replace function tsql_asdate(text) returns timestamp language sql stable as 'select tsql_txt2ts($1)';
create or replace function tsql_datepart(text, timestamp) returns integer language plpgsql immutable as $$
begin
  if $1 = 'dow' then return extract(dow from $2)::int + 1; end if;
  if $1 = 'millisecond' then return extract(milliseconds from $2)::int % 1000; end if;
  if $1 = 'second' then return floor(extract(second from $2))::int; end if;
  return date_part($1, $2)::int;
end $$;
create or replace function tsql_datename(text, timestamp) returns text language sql immutable as $$
select case $1 when 'month' then trim(to_char($2, 'Month')) when 'dow' then trim(to_char($2, 'Day')) else tsql_datepart($1, $2)::text end
$$;

create or replace function tsql_object_id(n text) returns bigint language plpgsql stable as $$
declare parts text[]; s text;
begin
  if n is null then return null; end if;
  n := lower(replace(replace(n, '[', ''), ']', ''));
  if n like 'tempdb..%' then n := substr(n, 9); end if;
  parts := string_to_array(n, '.');
  if array_length(parts, 1) > 2 then parts := parts[array_length(parts, 1) - 1 : array_length(parts, 1)]; end if;
  if array_length(parts, 1) = 2 then
    s := case when parts[1] in ('dbo', '') then 'public' else parts[1] end;
    return (select c.oid::bigint from pg_class c join pg_namespace ns on ns.oid = c.relnamespace
            where c.relname = parts[2] and ns.nspname = s and c.relkind in ('r', 'v', 'm', 'p') limit 1);
  end if;
  return (select c.oid::bigint from pg_class c where c.relname = parts[1] and c.relkind in ('r', 'v', 'm', 'p')
          and (pg_table_is_visible(c.oid)) limit 1);
end $$;
create or replace function tsql_col_length(tab text, col text) returns integer language sql stable as $$
select case when a.atttypid = 'bytea'::regtype or t.typname in ('text', 'citext') then -1 else a.attlen::int end
from pg_attribute a join pg_type t on t.oid = a.atttypid
where a.attrelid = tsql_object_id(tab)::oid and a.attname = lower(replace(replace(col, '[', ''), ']', '')) and not a.attisdropped
$$;
drop function if exists tsql_lastval();
create or replace function tsql_lastval() returns numeric language plpgsql volatile as $$
begin return lastval(); exception when others then return null; end $$;
create or replace function tsql_ident_current(tab text) returns bigint language plpgsql volatile as $$
declare seq text;
begin
  select pg_get_serial_sequence(c.oid::regclass::text, a.attname) into seq from pg_attribute a join pg_class c on c.oid = a.attrelid
  where c.oid = tsql_object_id(tab)::oid and a.attidentity <> '' limit 1;
  if seq is null then return null; end if;
  execute 'select last_value from ' || seq into seq;
  return seq::bigint;
end $$;
create or replace function tsql_tobin(integer) returns bytea language sql immutable as 'select int4send($1)';
create or replace function tsql_tobin(bigint) returns bytea language sql immutable as 'select int8send($1)';
create or replace function tsql_tobin(text) returns bytea language sql immutable as $$select convert_to($1, 'UTF8')$$;
create or replace function tsql_tobin(bytea) returns bytea language sql immutable as 'select $1';
create or replace function tsql_tobin(uuid) returns bytea language sql immutable as 'select uuid_send($1)';
create or replace function tsql_trunc(bytea) returns numeric language plpgsql immutable as $$
declare r numeric := 0; i int;
begin
  if $1 is null then return null; end if;
  for i in greatest(0, length($1) - 8) .. length($1) - 1 loop r := r * 256 + get_byte($1, i); end loop;
  return r;
end $$;
create or replace function tsql_sum2(integer, smallint) returns integer language sql immutable as 'select case when $1 is null then $2::int when $2 is null then $1 else $1 + $2 end';
do $$ begin create aggregate tsql_sum(integer) (sfunc = int4pl, stype = integer); exception when duplicate_function then null; end $$;
do $$ begin create aggregate tsql_sum(smallint) (sfunc = tsql_sum2, stype = integer); exception when duplicate_function then null; end $$;
do $$ begin create aggregate tsql_sum(bigint) (sfunc = int8pl, stype = bigint); exception when duplicate_function then null; end $$;
do $$ begin create aggregate tsql_sum(numeric) (sfunc = numeric_add, stype = numeric); exception when duplicate_function then null; end $$;
do $$ begin create aggregate tsql_sum(double precision) (sfunc = float8pl, stype = double precision); exception when duplicate_function then null; end $$;
do $$ begin create aggregate tsql_sum(real) (sfunc = float4pl, stype = real); exception when duplicate_function then null; end $$;
-- creation and change dates of tables and views, for sys.objects
create table if not exists tsql_objects (objid oid primary key, create_date timestamp(3) not null default localtimestamp, modify_date timestamp(3) not null default localtimestamp);
insert into tsql_objects (objid) select c.oid from pg_class c join pg_namespace n on n.oid = c.relnamespace
  where c.relkind in ('r', 'v', 'p') and n.nspname not in ('pg_catalog', 'information_schema') and n.nspname not like 'pg\_%' on conflict do nothing;
create or replace function tsql_ddl_track() returns event_trigger language plpgsql as $$
declare r record;
begin
  for r in select * from pg_event_trigger_ddl_commands() where object_type in ('table', 'view') loop
    insert into tsql_objects (objid) values (r.objid) on conflict (objid) do update set modify_date = localtimestamp;
  end loop;
end $$;
do $$ begin create event trigger tsql_ddl_track on ddl_command_end execute function tsql_ddl_track(); exception when duplicate_object then null; end $$;
create schema if not exists sys;
create or replace view sys.objects as
  select c.oid::bigint as object_id, c.relname::citext as name, n.oid::int as schema_id,
         (case c.relkind when 'v' then 'V ' else 'U ' end)::citext as type,
         (case c.relkind when 'v' then 'VIEW' else 'USER_TABLE' end)::citext as type_desc,
         o.create_date, o.modify_date
  from pg_class c join pg_namespace n on n.oid = c.relnamespace left join tsql_objects o on o.objid = c.oid
  where c.relkind in ('r', 'v', 'p') and n.nspname not in ('pg_catalog', 'information_schema', 'sys') and n.nspname not like 'pg\_%' and c.relname not like 'tsql\_%';
create or replace view sys.tables as select * from sys.objects where type = 'U ';
create or replace view sys.views as select * from sys.objects where type = 'V ';
create or replace view sys.databases as select datname::citext as name, oid::int as database_id from pg_database
  where not datistemplate and datname <> 'postgres';
create or replace view sys.syslogins as select rolname::citext as name, rolname::citext as loginname from pg_roles where rolcanlogin;

create or replace function tsql_numlike(numeric, text) returns boolean language sql immutable as 'select $1::text ilike $2';
create or replace function tsql_numnotlike(numeric, text) returns boolean language sql immutable as 'select $1::text not ilike $2';
do $$ begin create operator ~~* (leftarg = numeric, rightarg = text, function = tsql_numlike); exception when duplicate_function then null; end $$;
do $$ begin create operator !~~* (leftarg = numeric, rightarg = text, function = tsql_numnotlike); exception when duplicate_function then null; end $$;
create or replace function tsql_tslike(timestamp, text) returns boolean language sql immutable as 'select tsql_tostr($1, 0) ilike $2';
do $$ begin create operator ~~* (leftarg = timestamp, rightarg = text, function = tsql_tslike); exception when duplicate_function then null; end $$;

-- a number compared with a string converts the string to the number ('' is 0), as SQL Server does
create or replace function tsql_i2eqs(smallint, text) returns boolean language sql immutable as $$select $1 = coalesce(trunc(nullif(trim($2), '')::numeric), 0)::smallint$$;
create or replace function tsql_i2nes(smallint, text) returns boolean language sql immutable as $$select $1 <> coalesce(trunc(nullif(trim($2), '')::numeric), 0)::smallint$$;
create or replace function tsql_si2eq(text, smallint) returns boolean language sql immutable as $$select $2 = coalesce(trunc(nullif(trim($1), '')::numeric), 0)::smallint$$;
create or replace function tsql_si2ne(text, smallint) returns boolean language sql immutable as $$select $2 <> coalesce(trunc(nullif(trim($1), '')::numeric), 0)::smallint$$;
do $$ begin create operator = (leftarg = smallint, rightarg = text, function = tsql_i2eqs, commutator = =, negator = <>); exception when duplicate_function then null; end $$;
do $$ begin create operator <> (leftarg = smallint, rightarg = text, function = tsql_i2nes, commutator = <>, negator = =); exception when duplicate_function then null; end $$;
do $$ begin create operator = (leftarg = text, rightarg = smallint, function = tsql_si2eq, commutator = =, negator = <>); exception when duplicate_function then null; end $$;
do $$ begin create operator <> (leftarg = text, rightarg = smallint, function = tsql_si2ne, commutator = <>, negator = =); exception when duplicate_function then null; end $$;
create or replace function tsql_i4eqs(integer, text) returns boolean language sql immutable as $$select $1 = coalesce(trunc(nullif(trim($2), '')::numeric), 0)::integer$$;
create or replace function tsql_i4nes(integer, text) returns boolean language sql immutable as $$select $1 <> coalesce(trunc(nullif(trim($2), '')::numeric), 0)::integer$$;
create or replace function tsql_si4eq(text, integer) returns boolean language sql immutable as $$select $2 = coalesce(trunc(nullif(trim($1), '')::numeric), 0)::integer$$;
create or replace function tsql_si4ne(text, integer) returns boolean language sql immutable as $$select $2 <> coalesce(trunc(nullif(trim($1), '')::numeric), 0)::integer$$;
do $$ begin create operator = (leftarg = integer, rightarg = text, function = tsql_i4eqs, commutator = =, negator = <>); exception when duplicate_function then null; end $$;
do $$ begin create operator <> (leftarg = integer, rightarg = text, function = tsql_i4nes, commutator = <>, negator = =); exception when duplicate_function then null; end $$;
do $$ begin create operator = (leftarg = text, rightarg = integer, function = tsql_si4eq, commutator = =, negator = <>); exception when duplicate_function then null; end $$;
do $$ begin create operator <> (leftarg = text, rightarg = integer, function = tsql_si4ne, commutator = <>, negator = =); exception when duplicate_function then null; end $$;
create or replace function tsql_i8eqs(bigint, text) returns boolean language sql immutable as $$select $1 = coalesce(trunc(nullif(trim($2), '')::numeric), 0)::bigint$$;
create or replace function tsql_i8nes(bigint, text) returns boolean language sql immutable as $$select $1 <> coalesce(trunc(nullif(trim($2), '')::numeric), 0)::bigint$$;
create or replace function tsql_si8eq(text, bigint) returns boolean language sql immutable as $$select $2 = coalesce(trunc(nullif(trim($1), '')::numeric), 0)::bigint$$;
create or replace function tsql_si8ne(text, bigint) returns boolean language sql immutable as $$select $2 <> coalesce(trunc(nullif(trim($1), '')::numeric), 0)::bigint$$;
do $$ begin create operator = (leftarg = bigint, rightarg = text, function = tsql_i8eqs, commutator = =, negator = <>); exception when duplicate_function then null; end $$;
do $$ begin create operator <> (leftarg = bigint, rightarg = text, function = tsql_i8nes, commutator = <>, negator = =); exception when duplicate_function then null; end $$;
do $$ begin create operator = (leftarg = text, rightarg = bigint, function = tsql_si8eq, commutator = =, negator = <>); exception when duplicate_function then null; end $$;
do $$ begin create operator <> (leftarg = text, rightarg = bigint, function = tsql_si8ne, commutator = <>, negator = =); exception when duplicate_function then null; end $$;
create or replace function tsql_numeqs(numeric, text) returns boolean language sql immutable as $$select $1 = coalesce(nullif(trim($2), '')::numeric, 0)$$;
create or replace function tsql_numnes(numeric, text) returns boolean language sql immutable as $$select $1 <> coalesce(nullif(trim($2), '')::numeric, 0)$$;
create or replace function tsql_snumeq(text, numeric) returns boolean language sql immutable as $$select $2 = coalesce(nullif(trim($1), '')::numeric, 0)$$;
create or replace function tsql_snumne(text, numeric) returns boolean language sql immutable as $$select $2 <> coalesce(nullif(trim($1), '')::numeric, 0)$$;
do $$ begin create operator = (leftarg = numeric, rightarg = text, function = tsql_numeqs, commutator = =, negator = <>); exception when duplicate_function then null; end $$;
do $$ begin create operator <> (leftarg = numeric, rightarg = text, function = tsql_numnes, commutator = <>, negator = =); exception when duplicate_function then null; end $$;
do $$ begin create operator = (leftarg = text, rightarg = numeric, function = tsql_snumeq, commutator = =, negator = <>); exception when duplicate_function then null; end $$;
do $$ begin create operator <> (leftarg = text, rightarg = numeric, function = tsql_snumne, commutator = <>, negator = =); exception when duplicate_function then null; end $$;

-- the same for the ordering comparisons (and float): rez_start between '' and ''
do $$
declare ty text; op text; nm text; k int := 0;
begin
  foreach ty in array array['smallint', 'integer', 'bigint', 'numeric', 'double precision'] loop
    foreach op in array array['=', '<>', '<', '>', '<=', '>='] loop
      k := k + 1;
      nm := 'tsql_ncmp' || k;
      execute format('create or replace function %I(%s, text) returns boolean language sql immutable as ''select $1 operator(pg_catalog.%s) tsql_txt2num($2)::%s''', nm, ty, op, ty);
      execute format('create or replace function %I(text, %s) returns boolean language sql immutable as ''select tsql_txt2num($1)::%s operator(pg_catalog.%s) $2''', nm || 'r', ty, ty, op);
      begin execute format('create operator %s (leftarg = %s, rightarg = text, function = %I)', op, ty, nm); exception when duplicate_function then null; end;
      begin execute format('create operator %s (leftarg = text, rightarg = %s, function = %I)', op, ty, nm || 'r'); exception when duplicate_function then null; end;
    end loop;
  end loop;
end $$;

-- a number + a string adds: the string converts to the number, as in SQL Server ('' is 0)
do $$
declare ty text; nm text;
begin
  foreach ty in array array['integer', 'bigint', 'numeric', 'double precision'] loop
    nm := 'tsql_nadd_' || replace(ty, ' ', '_');
    execute format('create or replace function %I(%s, text) returns %s language sql immutable as ''select $1 operator(pg_catalog.+) tsql_txt2num($2)::%s''', nm, ty, ty, ty);
    execute format('create or replace function %I(text, %s) returns %s language sql immutable as ''select tsql_txt2num($1)::%s operator(pg_catalog.+) $2''', nm || 'r', ty, ty, ty);
    begin execute format('create operator + (leftarg = %s, rightarg = text, function = %I)', ty, nm); exception when duplicate_function then null; end;
    begin execute format('create operator + (leftarg = text, rightarg = %s, function = %I)', ty, nm || 'r'); exception when duplicate_function then null; end;
  end loop;
end $$;

-- unary plus on a string is the string (else + char(13) + ...)
create or replace function tsql_textpos(text) returns text language sql immutable as 'select $1';
do $$ begin create operator + (rightarg = text, function = tsql_textpos); exception when duplicate_function then null; end $$;

create or replace function tsql_format(anyelement, text) returns text language sql immutable as $$select $1::text$$;
""";
}
