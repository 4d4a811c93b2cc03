-- Schema of the user database data/english.creator.db3 (the build makes it with sqlite3).
CREATE TABLE var (name text PRIMARY KEY NOT NULL, value text);
CREATE TABLE hotkey (id integer PRIMARY KEY NOT NULL, key int NOT NULL, shift bit NOT NULL, ctrl bit NOT NULL, alt bit NOT NULL, checked bit NOT NULL);
CREATE TABLE frm_style (id integer PRIMARY KEY NOT NULL, font text, opacity int NOT NULL, frm_color int NOT NULL, font_color int NOT NULL);
CREATE TABLE store_view (name text PRIMARY KEY NOT NULL, xml text, desktop_bounds text, window_state int NOT NULL);
CREATE TABLE v_abc_tr_fam (word text PRIMARY KEY NOT NULL, fword text, fnum integer NOT NULL,
  w1_word text, w1_tr_main text, w1_tr_name text, w1_tr_derive text, w1_tr_detail text, w1_tr_add text,
  w2_word text, w2_tr_main text, w2_tr_name text, w2_tr_derive text, w2_tr_detail text, w2_tr_add text,
  w3_word text, w3_tr_main text, w3_tr_name text, w3_tr_derive text, w3_tr_detail text, w3_tr_add text,
  w4_word text, w4_tr_main text, w4_tr_name text, w4_tr_derive text, w4_tr_detail text, w4_tr_add text);
