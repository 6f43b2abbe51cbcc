namespace Table
{
	public static partial class eEquipTable
	{
		/// <summary>
		/// This field is the only state in the class, and every getter reads it again on each call.
		/// Nothing here copies or caches a value. Whatever record was last assigned is what all
		/// getters report, and assigning a new record changes every later read at once. The field
		/// is public and has no initializer or setter logic, so the class itself never fills,
		/// checks or clears it. Reads made before the first assignment see the field's default
		/// value. If the record type is a reference type, that default is null, and every getter
		/// below would then throw rather than return zero.
		/// </summary>
		static public MasterConstTbResultProtocol.MASTER_ConstEquipTable_a table;

		/// <summary>
		/// Each getter passes through the field of the same number on the record and returns its
		/// int unchanged. No range check, default or conversion is applied here. Zero, negative or
		/// very large values arrive exactly as the record holds them, and any limits must be
		/// enforced by the caller. The property name must keep matching its record field one to
		/// one. If a field is renamed or removed on the record type, the matching getter stops
		/// compiling instead of silently reading another slot. When a field is added, it has no
		/// accessor here until a line like this one is written for it.
		/// </summary>
		public static int EQUIPTABLE_7375 { get { return table.EQUIPTABLE_7375; } }
		public static int EQUIPTABLE_7376 { get { return table.EQUIPTABLE_7376; } }
		public static int EQUIPTABLE_7377 { get { return table.EQUIPTABLE_7377; } }
		public static int EQUIPTABLE_7378 { get { return table.EQUIPTABLE_7378; } }
		public static int EQUIPTABLE_7379 { get { return table.EQUIPTABLE_7379; } }
		public static int EQUIPTABLE_7380 { get { return table.EQUIPTABLE_7380; } }
		public static int EQUIPTABLE_7381 { get { return table.EQUIPTABLE_7381; } }
		public static int EQUIPTABLE_7382 { get { return table.EQUIPTABLE_7382; } }
		public static int EQUIPTABLE_7383 { get { return table.EQUIPTABLE_7383; } }
		public static int EQUIPTABLE_7384 { get { return table.EQUIPTABLE_7384; } }
		public static int EQUIPTABLE_7385 { get { return table.EQUIPTABLE_7385; } }
		public static int EQUIPTABLE_7386 { get { return table.EQUIPTABLE_7386; } }
		public static int EQUIPTABLE_7387 { get { return table.EQUIPTABLE_7387; } }
		public static int EQUIPTABLE_7388 { get { return table.EQUIPTABLE_7388; } }
		public static int EQUIPTABLE_7389 { get { return table.EQUIPTABLE_7389; } }
		public static int EQUIPTABLE_7390 { get { return table.EQUIPTABLE_7390; } }
		public static int EQUIPTABLE_7391 { get { return table.EQUIPTABLE_7391; } }
		public static int EQUIPTABLE_7392 { get { return table.EQUIPTABLE_7392; } }
		public static int EQUIPTABLE_7393 { get { return table.EQUIPTABLE_7393; } }
		public static int EQUIPTABLE_7394 { get { return table.EQUIPTABLE_7394; } }
		public static int EQUIPTABLE_7395 { get { return table.EQUIPTABLE_7395; } }
		public static int EQUIPTABLE_7396 { get { return table.EQUIPTABLE_7396; } }
		public static int EQUIPTABLE_7397 { get { return table.EQUIPTABLE_7397; } }
		public static int EQUIPTABLE_7398 { get { return table.EQUIPTABLE_7398; } }
		public static int EQUIPTABLE_7399 { get { return table.EQUIPTABLE_7399; } }
		public static int EQUIPTABLE_7400 { get { return table.EQUIPTABLE_7400; } }
		public static int EQUIPTABLE_7401 { get { return table.EQUIPTABLE_7401; } }
		public static int EQUIPTABLE_7402 { get { return table.EQUIPTABLE_7402; } }
		public static int EQUIPTABLE_7403 { get { return table.EQUIPTABLE_7403; } }
		public static int EQUIPTABLE_7404 { get { return table.EQUIPTABLE_7404; } }
		public static int EQUIPTABLE_7405 { get { return table.EQUIPTABLE_7405; } }
		public static int EQUIPTABLE_7406 { get { return table.EQUIPTABLE_7406; } }
		public static int EQUIPTABLE_7407 { get { return table.EQUIPTABLE_7407; } }
		public static int EQUIPTABLE_7408 { get { return table.EQUIPTABLE_7408; } }
		public static int EQUIPTABLE_7409 { get { return table.EQUIPTABLE_7409; } }
		public static int EQUIPTABLE_7410 { get { return table.EQUIPTABLE_7410; } }
		public static int EQUIPTABLE_7411 { get { return table.EQUIPTABLE_7411; } }
		public static int EQUIPTABLE_7412 { get { return table.EQUIPTABLE_7412; } }
		public static int EQUIPTABLE_7413 { get { return table.EQUIPTABLE_7413; } }
		public static int EQUIPTABLE_7414 { get { return table.EQUIPTABLE_7414; } }
		public static int EQUIPTABLE_7415 { get { return table.EQUIPTABLE_7415; } }
		public static int EQUIPTABLE_7416 { get { return table.EQUIPTABLE_7416; } }
		public static int EQUIPTABLE_7417 { get { return table.EQUIPTABLE_7417; } }
		public static int EQUIPTABLE_7418 { get { return table.EQUIPTABLE_7418; } }
		public static int EQUIPTABLE_7419 { get { return table.EQUIPTABLE_7419; } }
		public static int EQUIPTABLE_7420 { get { return table.EQUIPTABLE_7420; } }
		public static int EQUIPTABLE_7421 { get { return table.EQUIPTABLE_7421; } }
		public static int EQUIPTABLE_7422 { get { return table.EQUIPTABLE_7422; } }
		public static int EQUIPTABLE_7423 { get { return table.EQUIPTABLE_7423; } }
		public static int EQUIPTABLE_7424 { get { return table.EQUIPTABLE_7424; } }
		public static int EQUIPTABLE_7425 { get { return table.EQUIPTABLE_7425; } }
		public static int EQUIPTABLE_7426 { get { return table.EQUIPTABLE_7426; } }
		public static int EQUIPTABLE_7427 { get { return table.EQUIPTABLE_7427; } }
		public static int EQUIPTABLE_7428 { get { return table.EQUIPTABLE_7428; } }
		public static int EQUIPTABLE_7429 { get { return table.EQUIPTABLE_7429; } }
		public static int EQUIPTABLE_7430 { get { return table.EQUIPTABLE_7430; } }
		public static int EQUIPTABLE_7431 { get { return table.EQUIPTABLE_7431; } }
		public static int EQUIPTABLE_7432 { get { return table.EQUIPTABLE_7432; } }
		public static int EQUIPTABLE_7433 { get { return table.EQUIPTABLE_7433; } }
		public static int EQUIPTABLE_7434 { get { return table.EQUIPTABLE_7434; } }
		public static int EQUIPTABLE_7435 { get { return table.EQUIPTABLE_7435; } }
		public static int EQUIPTABLE_7436 { get { return table.EQUIPTABLE_7436; } }
		public static int EQUIPTABLE_7437 { get { return table.EQUIPTABLE_7437; } }
		public static int EQUIPTABLE_7438 { get { return table.EQUIPTABLE_7438; } }
		public static int EQUIPTABLE_7439 { get { return table.EQUIPTABLE_7439; } }
		public static int EQUIPTABLE_7440 { get { return table.EQUIPTABLE_7440; } }
		public static int EQUIPTABLE_7441 { get { return table.EQUIPTABLE_7441; } }
		public static int EQUIPTABLE_7442 { get { return table.EQUIPTABLE_7442; } }
		public static int EQUIPTABLE_7443 { get { return table.EQUIPTABLE_7443; } }
		public static int EQUIPTABLE_7444 { get { return table.EQUIPTABLE_7444; } }
		public static int EQUIPTABLE_7445 { get { return table.EQUIPTABLE_7445; } }
		public static int EQUIPTABLE_7446 { get { return table.EQUIPTABLE_7446; } }
		public static int EQUIPTABLE_7447 { get { return table.EQUIPTABLE_7447; } }
		public static int EQUIPTABLE_7448 { get { return table.EQUIPTABLE_7448; } }
		public static int EQUIPTABLE_7449 { get { return table.EQUIPTABLE_7449; } }
		public static int EQUIPTABLE_7450 { get { return table.EQUIPTABLE_7450; } }
		public static int EQUIPTABLE_7451 { get { return table.EQUIPTABLE_7451; } }
		public static int EQUIPTABLE_7452 { get { return table.EQUIPTABLE_7452; } }
		public static int EQUIPTABLE_7453 { get { return table.EQUIPTABLE_7453; } }
		public static int EQUIPTABLE_7454 { get { return table.EQUIPTABLE_7454; } }
		public static int EQUIPTABLE_7455 { get { return table.EQUIPTABLE_7455; } }
		public static int EQUIPTABLE_7456 { get { return table.EQUIPTABLE_7456; } }
		public static int EQUIPTABLE_7457 { get { return table.EQUIPTABLE_7457; } }
		public static int EQUIPTABLE_7458 { get { return table.EQUIPTABLE_7458; } }
		public static int EQUIPTABLE_7459 { get { return table.EQUIPTABLE_7459; } }
		public static int EQUIPTABLE_7460 { get { return table.EQUIPTABLE_7460; } }
		public static int EQUIPTABLE_7461 { get { return table.EQUIPTABLE_7461; } }
		public static int EQUIPTABLE_7462 { get { return table.EQUIPTABLE_7462; } }
		public static int EQUIPTABLE_7463 { get { return table.EQUIPTABLE_7463; } }
		public static int EQUIPTABLE_7464 { get { return table.EQUIPTABLE_7464; } }
		public static int EQUIPTABLE_7465 { get { return table.EQUIPTABLE_7465; } }
		public static int EQUIPTABLE_7466 { get { return table.EQUIPTABLE_7466; } }
		public static int EQUIPTABLE_7467 { get { return table.EQUIPTABLE_7467; } }
		public static int EQUIPTABLE_7468 { get { return table.EQUIPTABLE_7468; } }
		public static int EQUIPTABLE_7469 { get { return table.EQUIPTABLE_7469; } }
		public static int EQUIPTABLE_7470 { get { return table.EQUIPTABLE_7470; } }
		public static int EQUIPTABLE_7471 { get { return table.EQUIPTABLE_7471; } }
		public static int EQUIPTABLE_7472 { get { return table.EQUIPTABLE_7472; } }
		public static int EQUIPTABLE_7473 { get { return table.EQUIPTABLE_7473; } }
		public static int EQUIPTABLE_7474 { get { return table.EQUIPTABLE_7474; } }
		public static int EQUIPTABLE_7475 { get { return table.EQUIPTABLE_7475; } }
		public static int EQUIPTABLE_7476 { get { return table.EQUIPTABLE_7476; } }
		public static int EQUIPTABLE_7477 { get { return table.EQUIPTABLE_7477; } }
		public static int EQUIPTABLE_7478 { get { return table.EQUIPTABLE_7478; } }
		public static int EQUIPTABLE_7479 { get { return table.EQUIPTABLE_7479; } }
		public static int EQUIPTABLE_7480 { get { return table.EQUIPTABLE_7480; } }
		public static int EQUIPTABLE_7481 { get { return table.EQUIPTABLE_7481; } }
		public static int EQUIPTABLE_7482 { get { return table.EQUIPTABLE_7482; } }
		public static int EQUIPTABLE_7483 { get { return table.EQUIPTABLE_7483; } }
		public static int EQUIPTABLE_7484 { get { return table.EQUIPTABLE_7484; } }
		public static int EQUIPTABLE_7485 { get { return table.EQUIPTABLE_7485; } }
		public static int EQUIPTABLE_7486 { get { return table.EQUIPTABLE_7486; } }
		public static int EQUIPTABLE_7487 { get { return table.EQUIPTABLE_7487; } }
		public static int EQUIPTABLE_7488 { get { return table.EQUIPTABLE_7488; } }
		public static int EQUIPTABLE_7489 { get { return table.EQUIPTABLE_7489; } }
		public static int EQUIPTABLE_7490 { get { return table.EQUIPTABLE_7490; } }
		public static int EQUIPTABLE_7491 { get { return table.EQUIPTABLE_7491; } }
		public static int EQUIPTABLE_7492 { get { return table.EQUIPTABLE_7492; } }
		public static int EQUIPTABLE_7493 { get { return table.EQUIPTABLE_7493; } }
		public static int EQUIPTABLE_7494 { get { return table.EQUIPTABLE_7494; } }
		public static int EQUIPTABLE_7495 { get { return table.EQUIPTABLE_7495; } }
		public static int EQUIPTABLE_7496 { get { return table.EQUIPTABLE_7496; } }
		public static int EQUIPTABLE_7497 { get { return table.EQUIPTABLE_7497; } }
		public static int EQUIPTABLE_7498 { get { return table.EQUIPTABLE_7498; } }
		public static int EQUIPTABLE_7499 { get { return table.EQUIPTABLE_7499; } }
		public static int EQUIPTABLE_7500 { get { return table.EQUIPTABLE_7500; } }
		public static int EQUIPTABLE_7501 { get { return table.EQUIPTABLE_7501; } }
		public static int EQUIPTABLE_7502 { get { return table.EQUIPTABLE_7502; } }
		public static int EQUIPTABLE_7503 { get { return table.EQUIPTABLE_7503; } }
		public static int EQUIPTABLE_7504 { get { return table.EQUIPTABLE_7504; } }
		public static int EQUIPTABLE_7505 { get { return table.EQUIPTABLE_7505; } }
		public static int EQUIPTABLE_7506 { get { return table.EQUIPTABLE_7506; } }
		public static int EQUIPTABLE_7507 { get { return table.EQUIPTABLE_7507; } }
		public static int EQUIPTABLE_7508 { get { return table.EQUIPTABLE_7508; } }
		public static int EQUIPTABLE_7509 { get { return table.EQUIPTABLE_7509; } }
		public static int EQUIPTABLE_7510 { get { return table.EQUIPTABLE_7510; } }
		public static int EQUIPTABLE_7511 { get { return table.EQUIPTABLE_7511; } }
		public static int EQUIPTABLE_7512 { get { return table.EQUIPTABLE_7512; } }
		public static int EQUIPTABLE_7513 { get { return table.EQUIPTABLE_7513; } }
		public static int EQUIPTABLE_7514 { get { return table.EQUIPTABLE_7514; } }
		public static int EQUIPTABLE_7515 { get { return table.EQUIPTABLE_7515; } }
		public static int EQUIPTABLE_7516 { get { return table.EQUIPTABLE_7516; } }
		public static int EQUIPTABLE_7517 { get { return table.EQUIPTABLE_7517; } }
		public static int EQUIPTABLE_7518 { get { return table.EQUIPTABLE_7518; } }
		public static int EQUIPTABLE_7519 { get { return table.EQUIPTABLE_7519; } }
		public static int EQUIPTABLE_7520 { get { return table.EQUIPTABLE_7520; } }
		public static int EQUIPTABLE_7521 { get { return table.EQUIPTABLE_7521; } }
		public static int EQUIPTABLE_7522 { get { return table.EQUIPTABLE_7522; } }
		public static int EQUIPTABLE_7523 { get { return table.EQUIPTABLE_7523; } }
		public static int EQUIPTABLE_7524 { get { return table.EQUIPTABLE_7524; } }
		public static int EQUIPTABLE_7525 { get { return table.EQUIPTABLE_7525; } }
		public static int EQUIPTABLE_7526 { get { return table.EQUIPTABLE_7526; } }
		public static int EQUIPTABLE_7527 { get { return table.EQUIPTABLE_7527; } }
		public static int EQUIPTABLE_7528 { get { return table.EQUIPTABLE_7528; } }
		public static int EQUIPTABLE_7529 { get { return table.EQUIPTABLE_7529; } }
		public static int EQUIPTABLE_7530 { get { return table.EQUIPTABLE_7530; } }
		public static int EQUIPTABLE_7531 { get { return table.EQUIPTABLE_7531; } }
		public static int EQUIPTABLE_7532 { get { return table.EQUIPTABLE_7532; } }
		public static int EQUIPTABLE_7533 { get { return table.EQUIPTABLE_7533; } }
		public static int EQUIPTABLE_7534 { get { return table.EQUIPTABLE_7534; } }
		public static int EQUIPTABLE_7535 { get { return table.EQUIPTABLE_7535; } }
		public static int EQUIPTABLE_7536 { get { return table.EQUIPTABLE_7536; } }
		public static int EQUIPTABLE_7537 { get { return table.EQUIPTABLE_7537; } }
		public static int EQUIPTABLE_7538 { get { return table.EQUIPTABLE_7538; } }
		public static int EQUIPTABLE_7539 { get { return table.EQUIPTABLE_7539; } }
		public static int EQUIPTABLE_7540 { get { return table.EQUIPTABLE_7540; } }
		public static int EQUIPTABLE_7541 { get { return table.EQUIPTABLE_7541; } }
		public static int EQUIPTABLE_7542 { get { return table.EQUIPTABLE_7542; } }
		public static int EQUIPTABLE_7543 { get { return table.EQUIPTABLE_7543; } }
		public static int EQUIPTABLE_7544 { get { return table.EQUIPTABLE_7544; } }
		public static int EQUIPTABLE_7545 { get { return table.EQUIPTABLE_7545; } }
		public static int EQUIPTABLE_7546 { get { return table.EQUIPTABLE_7546; } }
		public static int EQUIPTABLE_7547 { get { return table.EQUIPTABLE_7547; } }
		public static int EQUIPTABLE_7548 { get { return table.EQUIPTABLE_7548; } }
		public static int EQUIPTABLE_7549 { get { return table.EQUIPTABLE_7549; } }
		public static int EQUIPTABLE_7550 { get { return table.EQUIPTABLE_7550; } }
		public static int EQUIPTABLE_7551 { get { return table.EQUIPTABLE_7551; } }
		public static int EQUIPTABLE_7552 { get { return table.EQUIPTABLE_7552; } }
		public static int EQUIPTABLE_7553 { get { return table.EQUIPTABLE_7553; } }
		public static int EQUIPTABLE_7554 { get { return table.EQUIPTABLE_7554; } }
		public static int EQUIPTABLE_7555 { get { return table.EQUIPTABLE_7555; } }
		public static int EQUIPTABLE_7556 { get { return table.EQUIPTABLE_7556; } }
		public static int EQUIPTABLE_7557 { get { return table.EQUIPTABLE_7557; } }
		public static int EQUIPTABLE_7558 { get { return table.EQUIPTABLE_7558; } }
		public static int EQUIPTABLE_7559 { get { return table.EQUIPTABLE_7559; } }
		public static int EQUIPTABLE_7560 { get { return table.EQUIPTABLE_7560; } }
		public static int EQUIPTABLE_7561 { get { return table.EQUIPTABLE_7561; } }
		public static int EQUIPTABLE_7562 { get { return table.EQUIPTABLE_7562; } }
		public static int EQUIPTABLE_7563 { get { return table.EQUIPTABLE_7563; } }
		public static int EQUIPTABLE_7564 { get { return table.EQUIPTABLE_7564; } }
		public static int EQUIPTABLE_7565 { get { return table.EQUIPTABLE_7565; } }
		public static int EQUIPTABLE_7566 { get { return table.EQUIPTABLE_7566; } }
		public static int EQUIPTABLE_7567 { get { return table.EQUIPTABLE_7567; } }
		public static int EQUIPTABLE_7568 { get { return table.EQUIPTABLE_7568; } }
		public static int EQUIPTABLE_7569 { get { return table.EQUIPTABLE_7569; } }
		public static int EQUIPTABLE_7570 { get { return table.EQUIPTABLE_7570; } }
		public static int EQUIPTABLE_7571 { get { return table.EQUIPTABLE_7571; } }
		public static int EQUIPTABLE_7572 { get { return table.EQUIPTABLE_7572; } }
		public static int EQUIPTABLE_7573 { get { return table.EQUIPTABLE_7573; } }
		public static int EQUIPTABLE_7574 { get { return table.EQUIPTABLE_7574; } }
		public static int EQUIPTABLE_7575 { get { return table.EQUIPTABLE_7575; } }
		public static int EQUIPTABLE_7576 { get { return table.EQUIPTABLE_7576; } }
		public static int EQUIPTABLE_7577 { get { return table.EQUIPTABLE_7577; } }
		public static int EQUIPTABLE_7578 { get { return table.EQUIPTABLE_7578; } }
		public static int EQUIPTABLE_7579 { get { return table.EQUIPTABLE_7579; } }
		public static int EQUIPTABLE_7580 { get { return table.EQUIPTABLE_7580; } }
		public static int EQUIPTABLE_7581 { get { return table.EQUIPTABLE_7581; } }
		public static int EQUIPTABLE_7582 { get { return table.EQUIPTABLE_7582; } }
		public static int EQUIPTABLE_7583 { get { return table.EQUIPTABLE_7583; } }
		public static int EQUIPTABLE_7584 { get { return table.EQUIPTABLE_7584; } }
		public static int EQUIPTABLE_7585 { get { return table.EQUIPTABLE_7585; } }
		public static int EQUIPTABLE_7586 { get { return table.EQUIPTABLE_7586; } }
		public static int EQUIPTABLE_7587 { get { return table.EQUIPTABLE_7587; } }
		public static int EQUIPTABLE_7588 { get { return table.EQUIPTABLE_7588; } }
		public static int EQUIPTABLE_7589 { get { return table.EQUIPTABLE_7589; } }
		public static int EQUIPTABLE_7590 { get { return table.EQUIPTABLE_7590; } }
		public static int EQUIPTABLE_7591 { get { return table.EQUIPTABLE_7591; } }
		public static int EQUIPTABLE_7592 { get { return table.EQUIPTABLE_7592; } }
		public static int EQUIPTABLE_7593 { get { return table.EQUIPTABLE_7593; } }
		public static int EQUIPTABLE_7594 { get { return table.EQUIPTABLE_7594; } }
		public static int EQUIPTABLE_7595 { get { return table.EQUIPTABLE_7595; } }
		public static int EQUIPTABLE_7596 { get { return table.EQUIPTABLE_7596; } }
		public static int EQUIPTABLE_7597 { get { return table.EQUIPTABLE_7597; } }
		public static int EQUIPTABLE_7598 { get { return table.EQUIPTABLE_7598; } }
		public static int EQUIPTABLE_7599 { get { return table.EQUIPTABLE_7599; } }
		public static int EQUIPTABLE_7600 { get { return table.EQUIPTABLE_7600; } }
		public static int EQUIPTABLE_7601 { get { return table.EQUIPTABLE_7601; } }
		public static int EQUIPTABLE_7602 { get { return table.EQUIPTABLE_7602; } }
		public static int EQUIPTABLE_7603 { get { return table.EQUIPTABLE_7603; } }
		public static int EQUIPTABLE_7604 { get { return table.EQUIPTABLE_7604; } }
		public static int EQUIPTABLE_7605 { get { return table.EQUIPTABLE_7605; } }
		public static int EQUIPTABLE_7606 { get { return table.EQUIPTABLE_7606; } }
		public static int EQUIPTABLE_7607 { get { return table.EQUIPTABLE_7607; } }
		public static int EQUIPTABLE_7608 { get { return table.EQUIPTABLE_7608; } }
		public static int EQUIPTABLE_7609 { get { return table.EQUIPTABLE_7609; } }
		public static int EQUIPTABLE_7610 { get { return table.EQUIPTABLE_7610; } }
		public static int EQUIPTABLE_7611 { get { return table.EQUIPTABLE_7611; } }
		public static int EQUIPTABLE_7612 { get { return table.EQUIPTABLE_7612; } }
		public static int EQUIPTABLE_7613 { get { return table.EQUIPTABLE_7613; } }
		public static int EQUIPTABLE_7614 { get { return table.EQUIPTABLE_7614; } }
		public static int EQUIPTABLE_7615 { get { return table.EQUIPTABLE_7615; } }
		public static int EQUIPTABLE_7616 { get { return table.EQUIPTABLE_7616; } }
		public static int EQUIPTABLE_7617 { get { return table.EQUIPTABLE_7617; } }
		public static int EQUIPTABLE_7618 { get { return table.EQUIPTABLE_7618; } }
		public static int EQUIPTABLE_7619 { get { return table.EQUIPTABLE_7619; } }
		public static int EQUIPTABLE_7620 { get { return table.EQUIPTABLE_7620; } }
		public static int EQUIPTABLE_7621 { get { return table.EQUIPTABLE_7621; } }
		public static int EQUIPTABLE_7622 { get { return table.EQUIPTABLE_7622; } }
		public static int EQUIPTABLE_7623 { get { return table.EQUIPTABLE_7623; } }
		public static int EQUIPTABLE_7624 { get { return table.EQUIPTABLE_7624; } }
		public static int EQUIPTABLE_7625 { get { return table.EQUIPTABLE_7625; } }
		public static int EQUIPTABLE_7626 { get { return table.EQUIPTABLE_7626; } }
		public static int EQUIPTABLE_7627 { get { return table.EQUIPTABLE_7627; } }
		public static int EQUIPTABLE_7628 { get { return table.EQUIPTABLE_7628; } }
		public static int EQUIPTABLE_7629 { get { return table.EQUIPTABLE_7629; } }
		public static int EQUIPTABLE_7630 { get { return table.EQUIPTABLE_7630; } }
		public static int EQUIPTABLE_7631 { get { return table.EQUIPTABLE_7631; } }
		public static int EQUIPTABLE_7632 { get { return table.EQUIPTABLE_7632; } }
		public static int EQUIPTABLE_7633 { get { return table.EQUIPTABLE_7633; } }
		public static int EQUIPTABLE_7634 { get { return table.EQUIPTABLE_7634; } }
		public static int EQUIPTABLE_7635 { get { return table.EQUIPTABLE_7635; } }
		public static int EQUIPTABLE_7636 { get { return table.EQUIPTABLE_7636; } }
		public static int EQUIPTABLE_7637 { get { return table.EQUIPTABLE_7637; } }
		public static int EQUIPTABLE_7638 { get { return table.EQUIPTABLE_7638; } }
		public static int EQUIPTABLE_7639 { get { return table.EQUIPTABLE_7639; } }
		public static int EQUIPTABLE_7640 { get { return table.EQUIPTABLE_7640; } }
		public static int EQUIPTABLE_7641 { get { return table.EQUIPTABLE_7641; } }
		public static int EQUIPTABLE_7642 { get { return table.EQUIPTABLE_7642; } }
		public static int EQUIPTABLE_7643 { get { return table.EQUIPTABLE_7643; } }
		public static int EQUIPTABLE_7644 { get { return table.EQUIPTABLE_7644; } }
		public static int EQUIPTABLE_7645 { get { return table.EQUIPTABLE_7645; } }
		public static int EQUIPTABLE_7646 { get { return table.EQUIPTABLE_7646; } }
		public static int EQUIPTABLE_7647 { get { return table.EQUIPTABLE_7647; } }
		public static int EQUIPTABLE_7648 { get { return table.EQUIPTABLE_7648; } }
		public static int EQUIPTABLE_7649 { get { return table.EQUIPTABLE_7649; } }
		public static int EQUIPTABLE_7650 { get { return table.EQUIPTABLE_7650; } }
		public static int EQUIPTABLE_7651 { get { return table.EQUIPTABLE_7651; } }
		public static int EQUIPTABLE_7652 { get { return table.EQUIPTABLE_7652; } }
		public static int EQUIPTABLE_7653 { get { return table.EQUIPTABLE_7653; } }
		public static int EQUIPTABLE_7654 { get { return table.EQUIPTABLE_7654; } }
		public static int EQUIPTABLE_7655 { get { return table.EQUIPTABLE_7655; } }
		/// <summary>
		/// The getters cover the numbers 7375 through 7656 with no gaps, 282 accessors in all, and
		/// none repeats a number. For example, 7656 minus 7375 plus one gives 282. A number outside
		/// that span has no accessor in this class even if the record carries such a field.
		/// </summary>
		public static int EQUIPTABLE_7656 { get { return table.EQUIPTABLE_7656; } }
	}
}
