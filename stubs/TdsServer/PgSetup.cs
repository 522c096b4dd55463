// SQL Server stand-in: creates the PostgreSQL database for a SQL Server database name on first use, and the
// helpers the translated T-SQL calls (tsql_* functions, '+' joining strings, bit compared with 0/1, date + days).
using Npgsql;

namespace TdsServer;

static class PgSetup
{
    static readonly object Lock = new();
    static readonly HashSet<string> Ready = new();

    public static string DbName(string catalog) => string.IsNullOrWhiteSpace(catalog) ? "master" : catalog.Trim().ToLowerInvariant();

    /// <summary>Opens a session on the database, creating and preparing it when needed.</summary>
    public static NpgsqlConnection Open(string db)
    {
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
                    using var cmd = new NpgsqlCommand(Script, c);
                    cmd.ExecuteNonQuery();
                    c.ReloadTypes();
                }
                Ready.Add(db);
            }
        }
        var conn = new NpgsqlConnection(Program.PgBase + ";Database=" + db);
        conn.Open();
        using (var s = new NpgsqlCommand("set datestyle = 'ISO, DMY'; set intervalstyle = 'postgres'", conn)) s.ExecuteNonQuery();
        return conn;
    }

    const string Script = """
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
select case when $2 = '' then $1 else regexp_replace($1, regexp_replace($2, '([.^$|()\[\]{}*+?\\])', '\\\1', 'g'), replace($3, '\', '\\'), 'gi') end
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
create or replace function tsql_lastval() returns bigint language plpgsql volatile as $$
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
create or replace function tsql_format(anyelement, text) returns text language sql immutable as $$select $1::text$$;
""";
}
