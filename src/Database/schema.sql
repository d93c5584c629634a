-- The program's database on PostgreSQL: a table per stored entity (src/Entity/Entities.cs), with
-- a column per stored property, and the sales chart's CikartTutarlariTablosu. Loading it again
-- changes nothing, and adds the columns a newer version has.
-- The entity tables and columns are quoted, so they keep the properties' names. The sales
-- chart's SQL names its table and columns unquoted, so they are created unquoted (PostgreSQL
-- folds them to lower case on both sides); its customer columns are quoted ([name] in its SQL).
-- The lock keeps two loads at the same time from colliding.

BEGIN;
SELECT pg_advisory_xact_lock(4242);

DO $$
DECLARE t text;
BEGIN
    -- Every stored entity (KayitEntity): the row's key and active flag.
    FOREACH t IN ARRAY ARRAY['Kullanici', 'Musteri', 'Labs', 'Yapi', 'Numuneno', 'Rapor', 'Beton', 'Celik', 'Karot',
                             'BetonNumune', 'CelikNumune', 'KarotNumune', 'Tnumune'] LOOP
        EXECUTE format('CREATE TABLE IF NOT EXISTS %I ("KayitId" bigserial PRIMARY KEY, "ClassAktifMi" boolean NOT NULL DEFAULT true)', t);
    END LOOP;
    -- The records the sync jobs fetch (ServisKaydi); the tests (Deney) have a code, and sample
    -- numbers and reports (DeneyBelgesi) their kind, building and fetch date.
    FOREACH t IN ARRAY ARRAY['Yapi', 'Numuneno', 'Rapor', 'Beton', 'Celik', 'Karot'] LOOP
        EXECUTE format('ALTER TABLE %I ADD COLUMN IF NOT EXISTS "Id" integer, ADD COLUMN IF NOT EXISTS "USID" bigint,
                        ADD COLUMN IF NOT EXISTS "Lab" integer', t);
    END LOOP;
    FOREACH t IN ARRAY ARRAY['Numuneno', 'Rapor', 'Beton', 'Celik', 'Karot'] LOOP
        EXECUTE format('ALTER TABLE %I ADD COLUMN IF NOT EXISTS "Kod" text', t);
    END LOOP;
    FOREACH t IN ARRAY ARRAY['Numuneno', 'Rapor'] LOOP
        EXECUTE format('ALTER TABLE %I ADD COLUMN IF NOT EXISTS "Cesit" integer, ADD COLUMN IF NOT EXISTS "NumuneCesidi" integer,
                        ADD COLUMN IF NOT EXISTS "TesisId" integer, ADD COLUMN IF NOT EXISTS "YapiNo" text,
                        ADD COLUMN IF NOT EXISTS "KayitTarihi" timestamp', t);
    END LOOP;
    -- The tests' samples (DeneyNumune).
    FOREACH t IN ARRAY ARRAY['BetonNumune', 'CelikNumune', 'KarotNumune', 'Tnumune'] LOOP
        EXECUTE format('ALTER TABLE %I ADD COLUMN IF NOT EXISTS "DeneyId" integer, ADD COLUMN IF NOT EXISTS "DeneyKod" text,
                        ADD COLUMN IF NOT EXISTS "USID" bigint, ADD COLUMN IF NOT EXISTS "SiraNo" integer', t);
    END LOOP;
END $$;

ALTER TABLE "Kullanici"
    ADD COLUMN IF NOT EXISTS "Id" integer,
    ADD COLUMN IF NOT EXISTS "KulAdi" text,
    ADD COLUMN IF NOT EXISTS "Sifre" text,
    ADD COLUMN IF NOT EXISTS "Eposta" text,
    ADD COLUMN IF NOT EXISTS "KullaniciAdi" text,
    ADD COLUMN IF NOT EXISTS "Adi" text,
    ADD COLUMN IF NOT EXISTS "Soyadi" text,
    ADD COLUMN IF NOT EXISTS "Turu" integer,
    ADD COLUMN IF NOT EXISTS "SonIslemZamaniBeton" timestamp,
    ADD COLUMN IF NOT EXISTS "SonIslemZamaniCelik" timestamp,
    ADD COLUMN IF NOT EXISTS "SonIslemZamaniKarot" timestamp,
    ADD COLUMN IF NOT EXISTS "SonIslemZamaniNumuneNo" timestamp,
    ADD COLUMN IF NOT EXISTS "SonIslemZamaniRapor" timestamp,
    ADD COLUMN IF NOT EXISTS "SonIslemZamaniYapi" timestamp;

ALTER TABLE "Musteri"
    ADD COLUMN IF NOT EXISTS "USID" bigint,
    ADD COLUMN IF NOT EXISTS "MusteriNo" text,
    ADD COLUMN IF NOT EXISTS "Unvan" text,
    ADD COLUMN IF NOT EXISTS "Adres" text,
    ADD COLUMN IF NOT EXISTS "Tel1" text,
    ADD COLUMN IF NOT EXISTS "KullaniciAdi" text,
    ADD COLUMN IF NOT EXISTS "YdkNo" integer,
    ADD COLUMN IF NOT EXISTS "Lab" integer,
    ADD COLUMN IF NOT EXISTS "LisansTarihi" timestamp;

ALTER TABLE "Labs"
    ADD COLUMN IF NOT EXISTS "Lab" integer,
    ADD COLUMN IF NOT EXISTS "LabName" text;

ALTER TABLE "Yapi"
    ADD COLUMN IF NOT EXISTS "Ad" text,
    ADD COLUMN IF NOT EXISTS "YapiNo" text,
    ADD COLUMN IF NOT EXISTS "TesisId" integer,
    ADD COLUMN IF NOT EXISTS "Yibf" integer,
    ADD COLUMN IF NOT EXISTS "MusteriNo" text,
    ADD COLUMN IF NOT EXISTS "Ada" text,
    ADD COLUMN IF NOT EXISTS "Adres" text,
    ADD COLUMN IF NOT EXISTS "Belediye" text,
    ADD COLUMN IF NOT EXISTS "Sehir" text,
    ADD COLUMN IF NOT EXISTS "Durum" text,
    ADD COLUMN IF NOT EXISTS "Idare" text,
    ADD COLUMN IF NOT EXISTS "MalSahibi" text,
    ADD COLUMN IF NOT EXISTS "Muteahhit" text;

ALTER TABLE "Numuneno" ADD COLUMN IF NOT EXISTS "CesitAdi" text, ADD COLUMN IF NOT EXISTS "NumuneKodu" text;
ALTER TABLE "Rapor" ADD COLUMN IF NOT EXISTS "CinsAdi" text, ADD COLUMN IF NOT EXISTS "SubeNo" integer;
ALTER TABLE "BetonNumune" ADD COLUMN IF NOT EXISTS "LabGruptNo" text, ADD COLUMN IF NOT EXISTS "Serit" numeric;
ALTER TABLE "CelikNumune" ADD COLUMN IF NOT EXISTS "NumuneGrupNo" text;
ALTER TABLE "Tnumune" ADD COLUMN IF NOT EXISTS "KarotGrupNo" text;
ALTER TABLE "KarotNumune"
    ADD COLUMN IF NOT EXISTS "KarotGrupNo" text,
    ADD COLUMN IF NOT EXISTS "KarotCap" numeric,
    ADD COLUMN IF NOT EXISTS "KarotYukseklik" numeric,
    ADD COLUMN IF NOT EXISTS "DonatiRole" numeric;

-- The settings: a single row.
CREATE TABLE IF NOT EXISTS "Ayar" ("Versiyon" text);
ALTER TABLE "Ayar"
    ADD COLUMN IF NOT EXISTS "LisansDurumu" integer,
    ADD COLUMN IF NOT EXISTS "LisansAktif" boolean,
    ADD COLUMN IF NOT EXISTS "LisansBitisTarihi" timestamp,
    ADD COLUMN IF NOT EXISTS "LisansSahibi" text,
    ADD COLUMN IF NOT EXISTS "LisansAnahtari" uuid,
    ADD COLUMN IF NOT EXISTS "LisansVerisi" text,
    ADD COLUMN IF NOT EXISTS "KurulumDizini" text,
    ADD COLUMN IF NOT EXISTS "OtomatikAktarim" boolean,
    ADD COLUMN IF NOT EXISTS "MusteriKullanicidan" boolean;

-- The sales chart's daily amounts: a numeric column per customer, named by the customer's name
-- (ALTER TABLE CikartTutarlariTablosu ADD COLUMN IF NOT EXISTS "name" numeric).
CREATE TABLE IF NOT EXISTS CikartTutarlariTablosu (
    Yil integer NOT NULL,
    Ay integer NOT NULL,
    Gun integer NOT NULL,
    Tarih date NOT NULL
);

COMMIT;
