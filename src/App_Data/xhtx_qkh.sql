create table xhtx_qkh (id integer primary key, fmimage text, time text);
