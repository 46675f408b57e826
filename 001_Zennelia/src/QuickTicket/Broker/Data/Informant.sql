-- The Informant tables that QuickTicket reads: tickets, vehicles, the code-to-description
-- lookups, the activated fields and the licensed products.

CREATE TABLE vehicle (
	vehicle_key integer PRIMARY KEY,
	tag_number text,
	state text,
	permit_number text,
	make text,
	model text,
	year text,
	color text,
	style text,
	status text,
	is_scofflaw_vehicle boolean
);

CREATE TABLE ticket (
	ticket_key integer PRIMARY KEY,
	ticket_id text,
	vehicle_key integer REFERENCES vehicle,
	type text,
	date_time_issued timestamp,
	status text,
	violation text,
	description text,
	fine numeric,
	date_paid timestamp,
	issuing_officer text,
	location text,
	is_paid boolean,
	meter_number text,
	area text,
	site text,
	site_type text
);

CREATE TABLE state (code text PRIMARY KEY, description text NOT NULL);
CREATE TABLE vehicle_color (code text PRIMARY KEY, description text NOT NULL);
CREATE TABLE vehicle_make (code text PRIMARY KEY, description text NOT NULL);

CREATE TABLE violation (
	code text PRIMARY KEY,
	description text NOT NULL,
	grace_period_days integer NOT NULL DEFAULT 0,
	penalty_amount numeric NOT NULL DEFAULT 0
);

CREATE TABLE activated_field (
	module text,
	table_name text,
	field_name text,
	PRIMARY KEY (module, table_name, field_name)
);

CREATE TABLE license (product text PRIMARY KEY);
