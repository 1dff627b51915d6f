-- The plainest schema that the program's plain SQL needs, for PostgreSQL (loaded by .ci/db and
-- the tests). Each part of the program keeps its tables under its own heading.

-- core

-- shell

-- reports-a

-- reports-b

-- records-a

-- records-b

-- items

-- orders

-- transfer

-- documents
